/*
 * Exposes a one-dimensional System.Security.AccessControl.AuthorizationRule array to COM script
 * callers, with a fixed DispId on each member so callers bind by number. Constructors and implicit
 * conversions bring an array, a capacity or a ClrObject into the wrapper. Most members then
 * forward to System.Array static methods or instance members on the single field _array. Element
 * values cross the boundary as the AuthorizationRule wrapper type and are cast to and from the
 * framework rule type on every read and write. Comparer, predicate and action arguments arrive as
 * wrapper objects and are unwrapped before use. Apart from the constructors and the finalizer,
 * only Resize assigns _array; Clear, Reverse, Sort, SetValue and Initialize change the held array
 * in place.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Security.AccessControl;
using System.Runtime.InteropServices;

using VallaRel;
using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.Collections.ObjectModel;

namespace VallaRel.Security.AccessControl
{
    /// <summary>
    /// Wraps an AuthorizationRule[] for COM scripting. Wrapping an existing array shares it, so
    /// writes, sorts and clears through this object show in the caller's array.
    /// </summary>
    public class AuthorizationRuleArray : IClrObject
    {
        /// <summary>
        /// The one piece of state every member reads. It can be null when a null array is wrapped,
        /// when Clone runs on a null array, or after the finalizer has run; in that state most
        /// members throw NullReferenceException.
        /// </summary>
        private System.Security.AccessControl.AuthorizationRule[] _array;

        /// <summary>
        /// A null argument passes the cast and leaves _array null. Because arrays are covariant, a
        /// wrapped FileSystemAccessRule[] is stored as AuthorizationRule[], and a later SetValue
        /// with a rule of another derived type throws ArrayTypeMismatchException.
        /// </summary>
        public AuthorizationRuleArray(System.Array array)
        {
            // Throws InvalidCastException unless the array is a one-dimensional AuthorizationRule
            // array or an array of a derived rule type.
            _array = (System.Security.AccessControl.AuthorizationRule[])array;
        }

        /// <summary>
        /// Stores the reference as given, with no null check.
        /// </summary>
        public AuthorizationRuleArray(System.Security.AccessControl.AuthorizationRule[] array)
        {
            _array = array;
        }

        /// <summary>
        /// Every slot starts null, and a capacity of 0 gives an empty array. A negative capacity
        /// throws OverflowException from the array allocation.
        /// </summary>
        public AuthorizationRuleArray(Int32 Capacity)
        {
            _array = new System.Security.AccessControl.AuthorizationRule[Capacity];
        }

        /// <summary>
        /// Three cases: another wrapper shares its array, an array is unwrapped and cast, and a
        /// single rule becomes a one-element array. A null argument throws before any case is
        /// tried.
        /// </summary>
        public AuthorizationRuleArray(ClrObject array)
        {
            // Sharing means writes through either wrapper show in both, until a Resize on one of
            // them gives it a new array.
            if (array.Unwrap() is AuthorizationRuleArray)
            {
                _array = ((AuthorizationRuleArray)array.Unwrap())._array;
            }
            else
                if (array.IsArray)
                {
                    // Whatever UnWrapArray returns must be an AuthorizationRule array, or an array
                    // of a derived rule type, or the cast throws InvalidCastException.
                    _array = (System.Security.AccessControl.AuthorizationRule[])ClrUtils.UnWrapArray(array);
                }
                else
                {
                    // The cast throws InvalidCastException when the unwrapped object is not a
                    // rule. A null unwrap gives a one-element array holding null.
                    _array = new System.Security.AccessControl.AuthorizationRule[1] { (System.Security.AccessControl.AuthorizationRule)array.Unwrap() };
                }
        }

        /// <summary>
        /// Only drops the reference; the rules are not disposed.
        /// </summary>
        ~AuthorizationRuleArray()
        {
            _array = null;
        }

        /// <summary>
        /// A null array maps to a null wrapper rather than a wrapper around null, so script code
        /// can still test the result against null.
        /// </summary>
        public static implicit operator AuthorizationRuleArray(System.Security.AccessControl.AuthorizationRule[] array)
        {
            if (array != null)
            {
                return new AuthorizationRuleArray((System.Security.AccessControl.AuthorizationRule[])array);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Returns the live field, so writes to the returned array show through this wrapper.
        /// </summary>
        public static implicit operator System.Security.AccessControl.AuthorizationRule[](AuthorizationRuleArray array)
        {
            if (array != null)
            {
                return (System.Security.AccessControl.AuthorizationRule[])array._array;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// The null check keeps a null argument away from the ClrObject constructor, which would
        /// throw on it.
        /// </summary>
        public static implicit operator AuthorizationRuleArray(ClrObject array)
        {
            if (array != null)
            {
                return new AuthorizationRuleArray(array);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// This wraps the wrapper object itself. AsClrObject instead wraps the bare array.
        /// </summary>
        public static implicit operator ClrObject(AuthorizationRuleArray array)
        {
            if (array != null)
            {
                return new ClrObject(array);
            }
            else
            {
                return null;
            }
        }

        [DispId(0)]
        public bool IsFixedSize
        {
            get
            {
                // For a .NET array this is always true. Resize does not grow this array; it
                // assigns a new one.
                return _array.IsFixedSize;
            }
        }

        [DispId(1)]
        public bool IsReadOnly
        {
            get
            {
                // Always false for a plain array, so SetValue, Clear, Sort and Reverse all write
                // into it.
                return _array.IsReadOnly;
            }
        }

        [DispId(2)]
        public bool IsSynchronized
        {
            get
            {
                // Always false for an array. Callers that need exclusion must lock on SyncRoot
                // themselves.
                return _array.IsSynchronized;
            }
        }

        [DispId(3)]
        public Int32 Length
        {
            get
            {
                // Counts every slot, including the null slots left by the capacity constructor or
                // by a Resize that grows the array.
                return _array.Length;
            }
        }

        /// <summary>
        /// Reads the Int32 Length, so this never reports more than Int32.MaxValue elements.
        /// </summary>
        [DispId(4)]
        public Int64 LongLength
        {
            get
            {
                return _array.Length;
            }
        }

        [DispId(5)]
        public Int32 Rank
        {
            get
            {
                // Always 1, because the field's type is a single-dimension array.
                return _array.Rank;
            }
        }

        [DispId(6)]
        public Object SyncRoot
        {
            get
            {
                // An array's SyncRoot is the array itself, so after Resize the lock object changes
                // and locks taken on the old one no longer guard this wrapper.
                return _array.SyncRoot;
            }
        }

        [DispId(7)]
        public ClrObject SyncRoot_
        {
            get
            {
                // The same lock object, passed through ClrUtils.AsClrObject for callers that need
                // a ClrObject.
                return ClrUtils.AsClrObject(_array.SyncRoot);
            }
        }

        /// <summary>
        /// Forwards to the Int32 GetValue and SetValue overloads; note that SetValue takes the
        /// value first. An out-of-range index throws IndexOutOfRangeException.
        /// </summary>
        [DispId(8)]
        public AuthorizationRule this[int Index]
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
        /// The array must already be sorted by the default comparer, or the result is undefined. A
        /// miss returns a negative number, the bitwise complement of the insertion point: for
        /// example, -3 means insert at index 2.
        /// </summary>
        [DispId(9)]
        public Int32 BinarySearch(AuthorizationRule value)
        {
            // The value is unwrapped to the framework rule first, so the comparison runs on
            // framework rules and not on wrappers. For example, a value larger than all four
            // elements of a sorted array gives ~4, which is -5.
            return System.Array.BinarySearch<System.Security.AccessControl.AuthorizationRule>(_array, (System.Security.AccessControl.AuthorizationRule)value);
        }

        /// <summary>
        /// A null comparer falls back to the default comparison, which needs the elements to
        /// implement IComparable.
        /// </summary>
        [DispId(10)]
        public Int32 BinarySearch(AuthorizationRule value, VallaRel.Collections.IComparer comparer)
        {
            // comparer.AsObject supplies the framework comparer, and a null wrapper is passed on
            // as null.
            return System.Array.BinarySearch((System.Array)_array, (object)(System.Security.AccessControl.AuthorizationRule)value, comparer != null ? comparer.AsObject : null);
        }

        [DispId(11)]
        public Int32 BinarySearch(Int32 index, Int32 length, AuthorizationRule value)
        {
            // Only slots index through index + length - 1 are searched. For example, index 2 and
            // length 3 on a five-element array searches slots 2 to 4, and a value above all of
            // them returns ~5, which is -6. A negative index or length throws
            // ArgumentOutOfRangeException, and a range past the end throws ArgumentException.
            return System.Array.BinarySearch<System.Security.AccessControl.AuthorizationRule>(_array, index, length, (System.Security.AccessControl.AuthorizationRule)value);
        }

        [DispId(12)]
        public Int32 BinarySearch(Int32 index, Int32 length, AuthorizationRule value, VallaRel.Collections.IComparer comparer)
        {
            return System.Array.BinarySearch((System.Array)_array, index, length, (object)(System.Security.AccessControl.AuthorizationRule)value, comparer != null ? comparer.AsObject : null);
        }

        [DispId(13)]
        public void Clear(Int32 index, Int32 length)
        {
            // Sets the range to null and leaves Length unchanged. For example, Clear(1, 2) on four
            // rules nulls slots 1 and 2. Any array shared with this wrapper sees the change.
            System.Array.Clear((System.Array)_array, index, length);
        }

        /// <summary>
        /// The clone gets its own shallow copy of the array; the elements themselves are shared.
        /// </summary>
        [DispId(14)]
        public AuthorizationRuleArray Clone()
        {
            // The null-conditional makes a null _array give a wrapper around null instead of
            // throwing.
            return new AuthorizationRuleArray((System.Security.AccessControl.AuthorizationRule[])_array?.Clone());
        }

        /// <summary>
        /// Either the whole copy succeeds, or the destination is left unchanged.
        /// </summary>
        [DispId(15)]
        public void ConstrainedCopy(Int32 sourceIndex, Array destinationArray, Int32 destinationIndex, Int32 length)
        {
            // The element type of _array must equal the destination's element type or derive from
            // it, so a destination typed as a derived rule array throws
            // ArrayTypeMismatchException.
            System.Array.ConstrainedCopy((System.Array)_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

        /// <summary>
        /// Copies from index 0. The destination must be able to hold the rule type, or
        /// ArrayTypeMismatchException or InvalidCastException is thrown.
        /// </summary>
        [DispId(16)]
        public void Copy(Array destinationArray, Int32 length)
        {
            System.Array.Copy((System.Array)_array, (System.Array)destinationArray, length);
        }

        [DispId(17)]
        public void Copy(Array destinationArray, Int64 length)
        {
            // A length larger than either array's range throws ArgumentException.
            System.Array.Copy((System.Array)_array, (System.Array)destinationArray, length);
        }

        [DispId(18)]
        public void Copy(Int32 sourceIndex, Array destinationArray, Int32 destinationIndex, Int32 length)
        {
            // When the destination is the same array, overlapping ranges still copy correctly, as
            // if through a temporary buffer.
            System.Array.Copy((System.Array)_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

        [DispId(19)]
        public void Copy(Int64 sourceIndex, Array destinationArray, Int64 destinationIndex, Int64 length)
        {
            System.Array.Copy((System.Array)_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

        [DispId(20)]
        public void CopyTo(Array array, Int32 index)
        {
            // Copies the whole array into the destination starting at index. For example, three
            // rules into a five-slot destination fit at index 2, filling slots 2 to 4; index 3
            // throws ArgumentException.
            _array.CopyTo((System.Array)array, index);
        }

        [DispId(21)]
        public void CopyTo(Array array, Int64 index)
        {
            _array.CopyTo((System.Array)array, index);
        }

        [DispId(22)]
        public VallaRel.Collections.IEnumerator AsIEnumerator()
        {
            // The enumerator is bound to the array held now, so after a Resize it still walks the
            // old array.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_array.GetEnumerator());
        }

        [DispId(23)]
        public ICloneable AsICloneable()
        {
            // This method and the two after it pass _array itself to ClrUtils.Wrap, typed as the
            // requested interface.
            return VallaRel.Common.ClrUtils.Wrap<ICloneable>(_array);
        }

        [DispId(24)]
        public VallaRel.Collections.IList AsIList()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IList>(_array);
        }

        [DispId(25)]
        public VallaRel.Collections.ICollection AsICollection()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(_array);
        }

        [DispId(26)]
        public Int32 GetLength(Int32 dimension)
        {
            // GetLength(0) equals Length. Any other dimension throws IndexOutOfRangeException.
            return _array.GetLength(dimension);
        }

        [DispId(27)]
        public Int64 GetLongLength(Int32 dimension)
        {
            return _array.GetLongLength(dimension);
        }

        [DispId(28)]
        public Int32 GetLowerBound(Int32 dimension)
        {
            // Always 0, because the array is zero-based.
            return _array.GetLowerBound(dimension);
        }

        [DispId(29)]
        public Int32 GetUpperBound(Int32 dimension)
        {
            // Length - 1, so an empty array gives -1, and three rules give 2.
            return _array.GetUpperBound(dimension);
        }

        [DispId(30)]
        public AuthorizationRule GetValue(Int32 index)
        {
            // The second cast goes through the implicit conversion to the wrapper type. A null
            // element gives a null result.
            return (AuthorizationRule)(System.Security.AccessControl.AuthorizationRule)_array.GetValue(index);
        }

        [DispId(31)]
        public AuthorizationRule GetValue(Int64 index)
        {
            // An index outside the Int32 range throws ArgumentOutOfRangeException.
            return (AuthorizationRule)(System.Security.AccessControl.AuthorizationRule)_array.GetValue(index);
        }

        /// <summary>
        /// The indices are a rank-long array. This array is one-dimensional, so only one index is
        /// valid; the two- and three-index overloads throw ArgumentException.
        /// </summary>
        [DispId(32)]
        public AuthorizationRule GetValue(Int32Array indices)
        {
            return (AuthorizationRule)(System.Security.AccessControl.AuthorizationRule)_array.GetValue((Int32[])indices);
        }

        [DispId(33)]
        public AuthorizationRule GetValue(Int64Array indices)
        {
            return (AuthorizationRule)(System.Security.AccessControl.AuthorizationRule)_array.GetValue((Int64[])indices);
        }

        [DispId(34)]
        public AuthorizationRule GetValue(Int32 index1, Int32 index2)
        {
            return (AuthorizationRule)(System.Security.AccessControl.AuthorizationRule)_array.GetValue(index1, index2);
        }

        [DispId(35)]
        public AuthorizationRule GetValue(Int64 index1, Int64 index2)
        {
            return (AuthorizationRule)(System.Security.AccessControl.AuthorizationRule)_array.GetValue(index1, index2);
        }

        [DispId(36)]
        public AuthorizationRule GetValue(Int32 index1, Int32 index2, Int32 index3)
        {
            return (AuthorizationRule)(System.Security.AccessControl.AuthorizationRule)_array.GetValue(index1, index2, index3);
        }

        [DispId(37)]
        public AuthorizationRule GetValue(Int64 index1, Int64 index2, Int64 index3)
        {
            return (AuthorizationRule)(System.Security.AccessControl.AuthorizationRule)_array.GetValue(index1, index2, index3);
        }

        [DispId(38)]
        public Int32 IndexOf(AuthorizationRule value)
        {
            // The value is unwrapped first, and the method returns the lowest matching index, or
            // -1 when none matches.
            return System.Array.IndexOf<System.Security.AccessControl.AuthorizationRule>(_array, (System.Security.AccessControl.AuthorizationRule)value);
        }

        [DispId(39)]
        public Int32 IndexOf(AuthorizationRule value, Int32 startIndex)
        {
            // Searches from startIndex to the end. A startIndex equal to Length is allowed and
            // returns -1; a larger one throws ArgumentOutOfRangeException.
            return System.Array.IndexOf<System.Security.AccessControl.AuthorizationRule>(_array, (System.Security.AccessControl.AuthorizationRule)value, startIndex);
        }

        [DispId(40)]
        public Int32 IndexOf(AuthorizationRule value, Int32 startIndex, Int32 count)
        {
            // For example, startIndex 1 and count 2 search slots 1 and 2 only.
            return System.Array.IndexOf<System.Security.AccessControl.AuthorizationRule>(_array, (System.Security.AccessControl.AuthorizationRule)value, startIndex, count);
        }

        /// <summary>
        /// Initialize does nothing on an array of reference types.
        /// </summary>
        [DispId(41)]
        public void Initialize()
        {
            _array.Initialize();
        }

        [DispId(42)]
        public Int32 LastIndexOf(AuthorizationRule value)
        {
            // Returns the highest matching index, or -1 when none matches.
            return System.Array.LastIndexOf<System.Security.AccessControl.AuthorizationRule>(_array, (System.Security.AccessControl.AuthorizationRule)value);
        }

        /// <summary>
        /// startIndex is the end of the search, which runs backward. count elements are searched
        /// ending at startIndex.
        /// </summary>
        [DispId(43)]
        public Int32 LastIndexOf(AuthorizationRule value, Int32 startIndex)
        {
            // For example, startIndex 3 searches slots 3, 2, 1 and 0, in that order.
            return System.Array.LastIndexOf<System.Security.AccessControl.AuthorizationRule>(_array, (System.Security.AccessControl.AuthorizationRule)value, startIndex);
        }

        [DispId(44)]
        public Int32 LastIndexOf(AuthorizationRule value, Int32 startIndex, Int32 count)
        {
            // For example, startIndex 5 and count 3 search slots 5, 4 and 3.
            return System.Array.LastIndexOf<System.Security.AccessControl.AuthorizationRule>(_array, (System.Security.AccessControl.AuthorizationRule)value, startIndex, count);
        }

        [DispId(45)]
        public void Reverse()
        {
            // Works in place, so [a, b, c] becomes [c, b, a] for every holder of the array.
            System.Array.Reverse((System.Array)_array);
        }

        [DispId(46)]
        public void Reverse(Int32 index, Int32 length)
        {
            // For example, Reverse(1, 3) on [a, b, c, d, e] gives [a, d, c, b, e].
            System.Array.Reverse((System.Array)_array, index, length);
        }

        [DispId(47)]
        public void SetValue(AuthorizationRule value, Int32 index)
        {
            // Unwraps the rule before storing it; a null value clears the slot.
            _array.SetValue((object)(System.Security.AccessControl.AuthorizationRule)value, index);
        }

        [DispId(48)]
        public void SetValue(AuthorizationRule value, Int64 index)
        {
            // An index outside the Int32 range throws ArgumentOutOfRangeException.
            _array.SetValue((object)(System.Security.AccessControl.AuthorizationRule)value, index);
        }

        [DispId(49)]
        public void SetValue(AuthorizationRule value, Int32Array indices)
        {
            _array.SetValue((object)(System.Security.AccessControl.AuthorizationRule)value, (Int32[])indices);
        }

        [DispId(50)]
        public void SetValue(AuthorizationRule value, Int64Array indices)
        {
            _array.SetValue((object)(System.Security.AccessControl.AuthorizationRule)value, (Int64[])indices);
        }

        [DispId(51)]
        public void SetValue(AuthorizationRule value, Int32 index1, Int32 index2)
        {
            _array.SetValue((object)(System.Security.AccessControl.AuthorizationRule)value, index1, index2);
        }

        [DispId(52)]
        public void SetValue(AuthorizationRule value, Int64 index1, Int64 index2)
        {
            _array.SetValue((object)(System.Security.AccessControl.AuthorizationRule)value, index1, index2);
        }

        [DispId(53)]
        public void SetValue(AuthorizationRule value, Int32 index1, Int32 index2, Int32 index3)
        {
            _array.SetValue((object)(System.Security.AccessControl.AuthorizationRule)value, index1, index2, index3);
        }

        [DispId(54)]
        public void SetValue(AuthorizationRule value, Int64 index1, Int64 index2, Int64 index3)
        {
            _array.SetValue((object)(System.Security.AccessControl.AuthorizationRule)value, index1, index2, index3);
        }

        /// <summary>
        /// Needs every element to implement IComparable, or InvalidOperationException is thrown.
        /// </summary>
        [DispId(55)]
        public void Sort()
        {
            System.Array.Sort<System.Security.AccessControl.AuthorizationRule>(_array);
        }

        /// <summary>
        /// This overload works on the arrays passed in and never touches _array.
        /// </summary>
        [DispId(56)]
        public void Sort(Array keys, Array items)
        {
            // Sorts keys and moves each element of items along with its key. For example, keys [3,
            // 1, 2] with items [x, y, z] give items [y, z, x]. A null items array sorts the keys
            // alone.
            System.Array.Sort((System.Array)keys, (System.Array)items);
        }

        [DispId(57)]
        public void Sort(VallaRel.Collections.IComparer comparer)
        {
            // A null comparer falls back to the default comparison. The sort is unstable, so rules
            // that compare equal may change order.
            System.Array.Sort((System.Array)_array, comparer != null ? comparer.AsObject : null);
        }

        [DispId(58)]
        public void Sort(Array keys, Array items, VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, comparer != null ? comparer.AsObject : null);
        }

        [DispId(59)]
        public void Sort(Int32 index, Int32 length)
        {
            // Slots outside index through index + length - 1 stay where they are.
            System.Array.Sort<System.Security.AccessControl.AuthorizationRule>(_array, index, length);
        }

        [DispId(60)]
        public void Sort(Array keys, Array items, Int32 index, Int32 length)
        {
            // The same range applies to both keys and items.
            System.Array.Sort((System.Array)keys, (System.Array)items, index, length);
        }

        [DispId(61)]
        public void Sort(Int32 index, Int32 length, VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort((System.Array)_array, index, length, comparer != null ? comparer.AsObject : null);
        }

        [DispId(62)]
        public void Sort(Array keys, Array items, Int32 index, Int32 length, VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, index, length, comparer != null ? comparer.AsObject : null);
        }

        [DispId(63)]
        public new Type GetType()
        {
            // Hides object.GetType and reports the stored array's type. For example, it reports
            // FileSystemAccessRule[] when an array of that type was wrapped. GetWrappedType
            // reports the wrapper's own type instead.
            return _array.GetType();
        }

        [DispId(64)]
        public object Unwrap()
        {
            // Returns the live field, so writes through the result show here until Resize replaces
            // the array.
            return _array;
        }

        [DispId(65)]
        public IntPtr AsPointer()
        {
            // Passes the bare array, not this wrapper, to ClrUtils.AsPointer.
            return ClrUtils.AsPointer(_array);
        }

        [DispId(66)]
        public ClrObject AsClrObject()
        {
            // Unlike the implicit ClrObject conversion, this wraps the bare array and not this
            // wrapper.
            return ClrUtils.AsClrObject(_array);
        }

        [DispId(67)]
        public Array AsArray()
        {
            return _array;
        }

        /// <summary>
        /// Assigns a new array to _array, so arrays shared earlier through Unwrap, AsArray or Clone
        /// keep the old contents. Shrinking drops trailing elements, growing pads with nulls, and a
        /// negative size throws.
        /// </summary>
        [DispId(68)]
        public void Resize(Int32 newSize)
        {
            // The ref lets Array.Resize swap the field. An equal size keeps the same array, so
            // sharing continues. A null _array gets a fresh array of newSize, which makes this the
            // one member that recovers a null wrapper. For example, Resize(5) on three rules
            // leaves slots 3 and 4 null.
            System.Array.Resize<System.Security.AccessControl.AuthorizationRule>(ref _array, newSize);
        }

        [DispId(69)]
        public Type GetWrappedType()
        {
            // base.GetType() gives the runtime type of this object, that is, the wrapper class.
            return base.GetType();
        }

        [DispId(70)]
        public GenericReadOnlyCollection AsReadOnly()
        {
            // A ReadOnlyCollection over the current array, so later element writes show in it.
            // After a Resize it still reads the old array.
            return ClrUtils.Wrap<GenericReadOnlyCollection>(System.Array.AsReadOnly<System.Security.AccessControl.AuthorizationRule>(_array));
        }

        /// <summary>
        /// The predicate is unwrapped again for each element. A match that does not hold a
        /// Predicate&lt;AuthorizationRule&gt; throws InvalidCastException on the first element, and
        /// never on an empty array.
        /// </summary>
        [DispId(71)]
        public Boolean Exists(GenericPredicate match)
        {
            return System.Array.Exists<System.Security.AccessControl.AuthorizationRule>(_array, (System.Security.AccessControl.AuthorizationRule a) => ((System.Predicate<System.Security.AccessControl.AuthorizationRule>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        [DispId(72)]
        public AuthorizationRule Find(GenericPredicate match)
        {
            // A null element that matches is passed to the predicate like any other, and its null
            // result cannot be told apart from no match.
            return (AuthorizationRule)System.Array.Find<System.Security.AccessControl.AuthorizationRule>(_array, (System.Security.AccessControl.AuthorizationRule a) => ((System.Predicate<System.Security.AccessControl.AuthorizationRule>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        /// <summary>
        /// Returns a new array. With no match it is empty, not null.
        /// </summary>
        [DispId(73)]
        public AuthorizationRuleArray FindAll(GenericPredicate match)
        {
            return (AuthorizationRuleArray)System.Array.FindAll<System.Security.AccessControl.AuthorizationRule>(_array, (System.Security.AccessControl.AuthorizationRule a) => ((System.Predicate<System.Security.AccessControl.AuthorizationRule>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        /// <summary>
        /// Returns -1 when nothing matches.
        /// </summary>
        [DispId(74)]
        public Int32 FindIndex(GenericPredicate match)
        {
            return System.Array.FindIndex<System.Security.AccessControl.AuthorizationRule>(_array, (System.Security.AccessControl.AuthorizationRule a) => ((System.Predicate<System.Security.AccessControl.AuthorizationRule>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        [DispId(75)]
        public Int32 FindIndex(Int32 startIndex, GenericPredicate match)
        {
            // Searches from startIndex to the end and returns -1 when nothing there matches.
            return System.Array.FindIndex<System.Security.AccessControl.AuthorizationRule>(_array, startIndex, (System.Security.AccessControl.AuthorizationRule a) => ((System.Predicate<System.Security.AccessControl.AuthorizationRule>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        [DispId(76)]
        public Int32 FindIndex(Int32 startIndex, Int32 count, GenericPredicate match)
        {
            return System.Array.FindIndex<System.Security.AccessControl.AuthorizationRule>(_array, startIndex, count, (System.Security.AccessControl.AuthorizationRule a) => ((System.Predicate<System.Security.AccessControl.AuthorizationRule>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        [DispId(77)]
        public AuthorizationRule FindLast(GenericPredicate match)
        {
            // Returns the last match, or null when none matches.
            return (AuthorizationRule)System.Array.FindLast<System.Security.AccessControl.AuthorizationRule>(_array, (System.Security.AccessControl.AuthorizationRule a) => ((System.Predicate<System.Security.AccessControl.AuthorizationRule>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        [DispId(78)]
        public Int32 FindLastIndex(GenericPredicate match)
        {
            // Searches backward from the last slot and returns -1 when nothing matches.
            return System.Array.FindLastIndex<System.Security.AccessControl.AuthorizationRule>(_array, (System.Security.AccessControl.AuthorizationRule a) => ((System.Predicate<System.Security.AccessControl.AuthorizationRule>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        [DispId(79)]
        public Int32 FindLastIndex(Int32 startIndex, GenericPredicate match)
        {
            // Searches backward from startIndex down to slot 0.
            return System.Array.FindLastIndex<System.Security.AccessControl.AuthorizationRule>(_array, startIndex, (System.Security.AccessControl.AuthorizationRule a) => ((System.Predicate<System.Security.AccessControl.AuthorizationRule>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        [DispId(80)]
        public Int32 FindLastIndex(Int32 startIndex, Int32 count, GenericPredicate match)
        {
            // For example, startIndex 6 and count 3 test slots 6, 5 and 4.
            return System.Array.FindLastIndex<System.Security.AccessControl.AuthorizationRule>(_array, startIndex, count, (System.Security.AccessControl.AuthorizationRule a) => ((System.Predicate<System.Security.AccessControl.AuthorizationRule>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        [DispId(81)]
        public void ForEach(GenericAction action)
        {
            // The action is unwrapped and cast to Action<AuthorizationRule> for each element. An
            // exception thrown by the action stops the loop, and elements already visited stay
            // processed.
            System.Array.ForEach<System.Security.AccessControl.AuthorizationRule>(_array, (System.Security.AccessControl.AuthorizationRule a) => ((System.Action<System.Security.AccessControl.AuthorizationRule>)ClrUtils.UnwrapObject(action)).Invoke(a));
        }

        /// <summary>
        /// On an empty array this returns true without calling the predicate.
        /// </summary>
        [DispId(82)]
        public Boolean TrueForAll(GenericPredicate match)
        {
            // Stops at the first element for which the predicate returns false.
            return System.Array.TrueForAll<System.Security.AccessControl.AuthorizationRule>(_array, (System.Security.AccessControl.AuthorizationRule a) => ((System.Predicate<System.Security.AccessControl.AuthorizationRule>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }
    }
}
