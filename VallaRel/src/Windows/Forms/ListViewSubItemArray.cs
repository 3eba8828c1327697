/*
 * Wraps a one-dimensional array of Windows Forms list view subitems so it can be used through COM.
 * Each System.Array operation is exposed as a numbered dispatch member that forwards to the single
 * _array field. Values cross the boundary as ListViewItem_ListViewSubItem wrappers and are cast to
 * or from the native subitem type on every get, set and search. Comparers, predicates and actions
 * arrive as wrapper objects and are unwrapped just before use. The implicit conversions and the
 * ClrObject constructor mostly share one array instance rather than copying it, so writes through
 * one holder are seen by the others.
 */
using System;
using System.Linq;
using System.Runtime;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using Microsoft.Win32.SafeHandles;
using System.Configuration.Assemblies;
using System.Runtime.Remoting.Contexts;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

using VallaRel;
using VallaRel.Collections;
using VallaRel.Collections.Generic;
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;

namespace VallaRel.Windows.Forms
{
[GuidAttribute("A1DE9FDA-F759-4666-BB7F-5949F4F8A6BE")]
[ProgId("Windows.Forms.ListViewSubItemArray_v6")]
[ComVisible(true), ClassInterface(ClassInterfaceType.None), ComDefaultInterface(typeof(IClrObject))]
public class ListViewSubItemArray :IClrObject
{
    /// <summary>
    /// The one piece of state; every member reads or writes it, and Resize replaces it with a new
    /// instance.
    /// </summary>
    private System.Windows.Forms.ListViewItem.ListViewSubItem[] _array;

    public ListViewSubItemArray(System.Array array)
    {
        // The cast throws InvalidCastException unless the argument really is a subitem array; a
        // null argument is stored as null.
        _array = (System.Windows.Forms.ListViewItem.ListViewSubItem[])array;
    }
    public ListViewSubItemArray(System.Windows.Forms.ListViewItem.ListViewSubItem[] array)
    {
        _array = array;
    }
    
    public ListViewSubItemArray(Int32 Capacity)
    {
        // All Capacity slots start as null; a negative Capacity makes the allocation throw.
        _array = new System.Windows.Forms.ListViewItem.ListViewSubItem[Capacity];
    }

    public ListViewSubItemArray(ClrObject array)
    {
        // Three cases are tried in order: an existing wrapper, a wrapped array, or a single
        // wrapped subitem.
        ListViewSubItemArray lst = array.Unwrap() as ListViewSubItemArray;
        if (lst != null)
        {
            // The two wrappers now share one array, so SetValue on either is visible through both
            // until one of them calls Resize.
            _array = lst._array;
        }
        else
        {
            if (array.IsArray)
                _array = (System.Windows.Forms.ListViewItem.ListViewSubItem[])ClrUtils.UnWrapArray(array);
            else
                _array = new System.Windows.Forms.ListViewItem.ListViewSubItem[] { (System.Windows.Forms.ListViewItem.ListViewSubItem)array.Unwrap() };
        }
    }
    ~ListViewSubItemArray()
    {
        _array = null;
    }

    public static implicit operator ListViewSubItemArray(System.Windows.Forms.ListViewItem.ListViewSubItem[] array)
    {
        // Null maps to null in every conversion below rather than to a wrapper around a null
        // array.
        if (array == null)
            return null;
        return new ListViewSubItemArray(array);
    }
    public static implicit operator System.Windows.Forms.ListViewItem.ListViewSubItem[](ListViewSubItemArray array)
    {
        if (array == null)
            return null;
        // Hands back the same array instance, not a copy, so edits to the returned array change
        // this wrapper's contents.
        return array._array;
    }
    public static implicit operator ListViewSubItemArray(ClrObject array)
    {
        if (array == null)
            return null;
        return new ListViewSubItemArray(array);
    }
    public static implicit operator ClrObject(ListViewSubItemArray array)
    {
        if (array == null)
            return null;
        return new ClrObject(array);
    }
    
    /// <summary>
    /// For a plain array this is true, while IsReadOnly is false: elements may be replaced but the
    /// length cannot change except via Resize.
    /// </summary>
    [DispIdAttribute(0)] public bool IsFixedSize{get{return _array.IsFixedSize;}}
    [DispIdAttribute(1)] public bool IsReadOnly{get{return _array.IsReadOnly;}}
    [DispIdAttribute(2)] public bool IsSynchronized{get{return _array.IsSynchronized;}}
    [DispIdAttribute(3)] public Int32 Length{get{return _array.Length;}}
    [DispIdAttribute(4)] public Int64 LongLength{get{return _array.Length;}}
    /// <summary>
    /// The field's type is a single-dimension array, so this is 1 and dimension 0 is the only valid
    /// argument to GetLength and the bound methods.
    /// </summary>
    [DispIdAttribute(5)] public Int32 Rank{get{return _array.Rank;}}
    [DispIdAttribute(6)] public object SyncRoot{get{return _array.SyncRoot;}}
    [DispIdAttribute(7)] public ClrObject SyncRoot_{get{return _array.SyncRoot.AsClrObject();}}
    
    /// <summary>
    /// Routes through the Int32 overloads of GetValue and SetValue; note that SetValue takes the
    /// value first and the index second.
    /// </summary>
    [DispIdAttribute(8)] public ListViewItem_ListViewSubItem this[int Index]{get{ return GetValue(Index);} set {SetValue(value, Index);}}
    
    [DispIdAttribute(9)] public Int32 BinarySearch(ListViewItem_ListViewSubItem value)
    {
        // The array must already be sorted under the same ordering. A miss returns the bitwise
        // complement of the insertion point, so a value that belongs between indexes 0 and 1 gives
        // ~1, which is -2.
        return System.Array.BinarySearch(_array, (System.Windows.Forms.ListViewItem.ListViewSubItem)value);
    }
    
    [DispIdAttribute(10)] public Int32 BinarySearch(ListViewItem_ListViewSubItem value, IComparer comparer)
    {
        // A null comparer is passed on as null, which makes the search use the default comparer,
        // as the overload without one does.
        return System.Array.BinarySearch(_array, (System.Windows.Forms.ListViewItem.ListViewSubItem)value, comparer == null ? null : comparer.AsObject);
    }
    
    [DispIdAttribute(11)] public Int32 BinarySearch(Int32 index, Int32 length, ListViewItem_ListViewSubItem value)
    {
        // Only the elements from index to index + length - 1 are searched, and a returned
        // complement is still an index into the whole array.
        return System.Array.BinarySearch(_array, index, length, (System.Windows.Forms.ListViewItem.ListViewSubItem)value);
    }
    
    [DispIdAttribute(12)] public Int32 BinarySearch(Int32 index, Int32 length, ListViewItem_ListViewSubItem value, IComparer comparer)
    {
        return System.Array.BinarySearch(_array, index, length, (System.Windows.Forms.ListViewItem.ListViewSubItem)value, comparer == null ? null : comparer.AsObject);
    }
    
    [DispIdAttribute(13)] public void Clear(Int32 index, Int32 length)
    {
        // Sets the range to null: Clear(1, 2) on four items empties indexes 1 and 2 and leaves the
        // length at 4.
        System.Array.Clear(_array, index, length);
    }
    
    [DispIdAttribute(14)] public ListViewSubItemArray Clone()
    {
        // The clone gets its own shallow copy of the array; the elements themselves are shared.
        return new ListViewSubItemArray((System.Windows.Forms.ListViewItem.ListViewSubItem[])_array?.Clone());
    }
    
    [DispIdAttribute(15)] public void ConstrainedCopy(Int32 sourceIndex, Array destinationArray, Int32 destinationIndex, Int32 length)
    {
        // Unlike Copy, either every element is copied or the destination is left unchanged when
        // the copy fails.
        System.Array.ConstrainedCopy(_array, sourceIndex, destinationArray, destinationIndex, length);
    }
    
    [DispIdAttribute(16)] public void Copy(Array destinationArray, Int32 length)
    {
        // Copies the first length elements into the destination, starting at index 0 on both
        // sides.
        System.Array.Copy(_array, destinationArray, length);
    }
    
    [DispIdAttribute(17)] public void Copy(Array destinationArray, Int64 length)
    {
        System.Array.Copy(_array, destinationArray, length);
    }
    
    [DispIdAttribute(18)] public void Copy(Int32 sourceIndex, Array destinationArray, Int32 destinationIndex, Int32 length)
    {
        // Copies from this array starting at sourceIndex into destinationArray at
        // destinationIndex; the destination must have room for length elements.
        System.Array.Copy(_array, sourceIndex, destinationArray, destinationIndex, length);
    }
    
    [DispIdAttribute(19)] public void Copy(Int64 sourceIndex, Array destinationArray, Int64 destinationIndex, Int64 length)
    {
        System.Array.Copy(_array, sourceIndex, destinationArray, destinationIndex, length);
    }
    
   
    [DispIdAttribute(20)] public void CopyTo(Array array, Int32 index)
    {
        // Index is the start position in the destination array, which must hold Length elements
        // from that point on.
        _array.CopyTo(array, index);
    }
    
    [DispIdAttribute(21)] public void CopyTo(Array array, Int64 index)
    {
        _array.CopyTo(array, index);
    }

    [DispIdAttribute(22)] public VallaRel.Collections.IEnumerator AsIEnumerator()
    {
        // The enumerator walks the live array, so changes made during enumeration are seen by it.
        return ((System.Collections.IEnumerator)_array.GetEnumerator()).Wrap<VallaRel.Collections.IEnumerator>();
    }

    [DispIdAttribute(23)] public new ICloneable AsICloneable()
    {
        return ((System.ICloneable)_array).Wrap<ICloneable>();
    }

    [DispIdAttribute(24)] public new IList AsIList()
    {
        // The IList view writes through to this array; Add and Remove throw NotSupportedException
        // because arrays have a fixed size.
        return ((System.Collections.IList)_array).Wrap<IList>();
    }

    [DispIdAttribute(25)] public new ICollection AsICollection()
    {
        return ((System.Collections.ICollection)_array).Wrap<ICollection>();
    }
    
    [DispIdAttribute(26)] public Int32 GetLength(Int32 dimension)
    {
        return _array.GetLength(dimension);
    }
    [DispIdAttribute(27)] public Int64 GetLongLength(Int32 dimension)
    {
        return _array.GetLongLength(dimension);
    }

    [DispIdAttribute(28)] public Int32 GetLowerBound(Int32 dimension)
    {
        // Always 0 for this array type; GetUpperBound returns Length - 1, so four items give 3 and
        // an empty array gives -1.
        return _array.GetLowerBound(dimension);
    }
    [DispIdAttribute(29)] public Int32 GetUpperBound(Int32 dimension)
    {
        return _array.GetUpperBound(dimension);
    }
    
    
    [DispIdAttribute(30)] public ListViewItem_ListViewSubItem GetValue(Int32 index)
    {
        // GetValue throws IndexOutOfRangeException for an index outside 0..Length-1.
        return (ListViewItem_ListViewSubItem)((System.Windows.Forms.ListViewItem.ListViewSubItem)_array.GetValue(index));
    }
    [DispIdAttribute(31)] public ListViewItem_ListViewSubItem GetValue(Int64 index)
    {
        return (ListViewItem_ListViewSubItem)((System.Windows.Forms.ListViewItem.ListViewSubItem)_array.GetValue(index));
    }
    [DispIdAttribute(32)] public ListViewItem_ListViewSubItem GetValue(Int32Array indices)
    {
        // The converted index array must hold exactly one element to match the rank of 1.
        return (ListViewItem_ListViewSubItem)((System.Windows.Forms.ListViewItem.ListViewSubItem)_array.GetValue((Int32[])indices));
    }
    [DispIdAttribute(33)] public ListViewItem_ListViewSubItem GetValue(Int64Array indices)
    {
        return (ListViewItem_ListViewSubItem)((System.Windows.Forms.ListViewItem.ListViewSubItem)_array.GetValue((Int64[])indices));
    }
    [DispIdAttribute(34)] public ListViewItem_ListViewSubItem GetValue(Int32 index1, Int32 index2)
    {
        // The two- and three-index overloads need a multi-dimensional array and throw
        // ArgumentException on this one-dimensional array.
        return (ListViewItem_ListViewSubItem)((System.Windows.Forms.ListViewItem.ListViewSubItem)_array.GetValue(index1, index2));
    }
    [DispIdAttribute(35)] public ListViewItem_ListViewSubItem GetValue(Int64 index1, Int64 index2)
    {
        return (ListViewItem_ListViewSubItem)((System.Windows.Forms.ListViewItem.ListViewSubItem)_array.GetValue(index1, index2));
    }
    [DispIdAttribute(36)] public ListViewItem_ListViewSubItem GetValue(Int32 index1, Int32 index2, Int32 index3)
    {
        return (ListViewItem_ListViewSubItem)((System.Windows.Forms.ListViewItem.ListViewSubItem)_array.GetValue(index1, index2, index3));
    }
    [DispIdAttribute(37)] public ListViewItem_ListViewSubItem GetValue(Int64 index1, Int64 index2, Int64 index3)
    {
        return (ListViewItem_ListViewSubItem)((System.Windows.Forms.ListViewItem.ListViewSubItem)_array.GetValue(index1, index2, index3));
    }
    
    [DispIdAttribute(38)] public Int32 IndexOf(ListViewItem_ListViewSubItem value)
    {
        // Matches with Equals and returns -1 when the value is absent.
        return System.Array.IndexOf(_array, (System.Windows.Forms.ListViewItem.ListViewSubItem)value);
    }
    
    [DispIdAttribute(39)] public Int32 IndexOf(ListViewItem_ListViewSubItem value, Int32 startIndex)
    {
        return System.Array.IndexOf(_array, (System.Windows.Forms.ListViewItem.ListViewSubItem)value, startIndex);
    }
    
    [DispIdAttribute(40)] public Int32 IndexOf(ListViewItem_ListViewSubItem value, Int32 startIndex, Int32 count)
    {
        // Searches only indexes startIndex through startIndex + count - 1.
        return System.Array.IndexOf(_array, (System.Windows.Forms.ListViewItem.ListViewSubItem)value, startIndex, count);
    }
    
    [DispIdAttribute(41)] public void Initialize()
    {
        // Subitems are reference types, so this leaves every element unchanged.
        _array.Initialize();
    }
    
    [DispIdAttribute(42)] public Int32 LastIndexOf(ListViewItem_ListViewSubItem value)
    {
        return System.Array.LastIndexOf(_array, (System.Windows.Forms.ListViewItem.ListViewSubItem)value);
    }
    
    [DispIdAttribute(43)] public Int32 LastIndexOf(ListViewItem_ListViewSubItem value, Int32 startIndex)
    {
        // Searches backward from startIndex toward index 0.
        return System.Array.LastIndexOf(_array, (System.Windows.Forms.ListViewItem.ListViewSubItem)value, startIndex);
    }
    
    [DispIdAttribute(44)] public Int32 LastIndexOf(ListViewItem_ListViewSubItem value, Int32 startIndex, Int32 count)
    {
        // Searches backward over count elements ending at startIndex: LastIndexOf(v, 3, 2) looks
        // only at indexes 3 and then 2.
        return System.Array.LastIndexOf(_array, (System.Windows.Forms.ListViewItem.ListViewSubItem)value, startIndex, count);
    }
    
    [DispIdAttribute(45)] public void Reverse()
    {
        System.Array.Reverse(_array);
    }
    
    [DispIdAttribute(46)] public void Reverse(Int32 index, Int32 length)
    {
        // Reverse(1, 3) on a, b, c, d, e gives a, d, c, b, e.
        System.Array.Reverse(_array, index, length);
    }
    
    [DispIdAttribute(47)] public void SetValue(ListViewItem_ListViewSubItem value, Int32 index)
    {
        // The cast back to the native subitem type happens before storing, so the array only ever
        // holds native subitems.
        _array.SetValue((System.Windows.Forms.ListViewItem.ListViewSubItem)value, index);
    }
    [DispIdAttribute(48)] public void SetValue(ListViewItem_ListViewSubItem value, Int64 index)
    {
        _array.SetValue((System.Windows.Forms.ListViewItem.ListViewSubItem)value, index);
    }
    [DispIdAttribute(49)] public void SetValue(ListViewItem_ListViewSubItem value, Int32Array indices)
    {
        _array.SetValue((System.Windows.Forms.ListViewItem.ListViewSubItem)value, (Int32[])indices);
    }
    [DispIdAttribute(50)] public void SetValue(ListViewItem_ListViewSubItem value, Int64Array indices)
    {
        _array.SetValue((System.Windows.Forms.ListViewItem.ListViewSubItem)value, (Int64[])indices);
    }
    [DispIdAttribute(51)] public void SetValue(ListViewItem_ListViewSubItem value, Int32 index1, Int32 index2)
    {
        _array.SetValue((System.Windows.Forms.ListViewItem.ListViewSubItem)value, index1, index2);
    }
    [DispIdAttribute(52)] public void SetValue(ListViewItem_ListViewSubItem value, Int64 index1, Int64 index2)
    {
        _array.SetValue((System.Windows.Forms.ListViewItem.ListViewSubItem)value, index1, index2);
    }
    [DispIdAttribute(53)] public void SetValue(ListViewItem_ListViewSubItem value, Int32 index1, Int32 index2, Int32 index3)
    {
        _array.SetValue((System.Windows.Forms.ListViewItem.ListViewSubItem)value, index1, index2, index3);
    }
    [DispIdAttribute(54)] public void SetValue(ListViewItem_ListViewSubItem value, Int64 index1, Int64 index2, Int64 index3)
    {
        _array.SetValue((System.Windows.Forms.ListViewItem.ListViewSubItem)value, index1, index2, index3);
    }

    [DispIdAttribute(55)] public void Sort()
    {
        // Uses the default comparer, so the elements must be comparable or
        // InvalidOperationException is thrown; equal elements may change order because the sort is
        // not stable.
        System.Array.Sort(_array);
    }
    
    [DispIdAttribute(56)] public void Sort(Array keys, Array items)
    {
        // This sorts the caller's keys array and reorders items to match it; the wrapped array is
        // left untouched, and the same holds for every keys and items overload below.
        System.Array.Sort(keys, items);
    }
    
    [DispIdAttribute(57)] public void Sort(IComparer comparer)
    {
        System.Array.Sort(_array, comparer == null ? null : comparer.AsObject);
    }
    
    [DispIdAttribute(58)] public void Sort(Array keys, Array items, IComparer comparer)
    {
        System.Array.Sort(keys, items, comparer == null ? null : comparer.AsObject);
    }
    
    [DispIdAttribute(59)] public void Sort(Int32 index, Int32 length)
    {
        // Sorts only the elements from index to index + length - 1.
        System.Array.Sort(_array, index, length);
    }
    
    [DispIdAttribute(60)] public void Sort(Array keys, Array items, Int32 index, Int32 length)
    {
        System.Array.Sort(keys, items, index, length);
    }
    
    [DispIdAttribute(61)] public void Sort(Int32 index, Int32 length, IComparer comparer)
    {
        System.Array.Sort(_array, index, length, comparer == null ? null : comparer.AsObject);
    }
    
    [DispIdAttribute(62)] public void Sort(Array keys, Array items, Int32 index, Int32 length, IComparer comparer)
    {
        System.Array.Sort(keys, items, index, length, comparer == null ? null : comparer.AsObject);
    }

    #region IClrObject Members
    [DispIdAttribute(63)] public new Type GetType()
    {
        // Reports the wrapped array's type, whereas GetWrappedType reports this wrapper's own
        // type.
        return (Type)_array.GetType();
    }
    [DispIdAttribute(64)] public new object Unwrap()
    {
        // Returns the live array, so callers share state with this wrapper.
        return _array;
    }
    [DispIdAttribute(65)] public new IntPtr AsPointer()
    {
        return _array.AsPointer();
    }
    [DispIdAttribute(66)] public new ClrObject AsClrObject()
    {
        return _array.AsClrObject();
    }
    [DispIdAttribute(67)] public new Array AsArray()
    {
        return _array;
    }
    #endregion
    [DispIdAttribute(68)] public void Resize(Int32 newSize)
    {
        // Allocates a new array and copies the first min(old, new) elements: Resize(2) on five
        // items keeps indexes 0 and 1. Earlier holders of the old array no longer see changes made
        // after this.
        System.Array.Resize(ref _array, newSize);
    }
    [DispIdAttribute(69)] public new Type GetWrappedType()
    {
        return (Type)base.GetType();
    }


    [DispIdAttribute(70)]
    public GenericReadOnlyCollection AsReadOnly()
    {
        // The read-only view wraps the current array, so later SetValue calls show through it;
        // after Resize it still shows the old array.
        return System.Array.AsReadOnly(_array).Wrap<GenericReadOnlyCollection>();
    }

    [DispIdAttribute(71)]
    public bool Exists(GenericPredicate match)
    {
        // The predicate is unwrapped and cast for each element. An unwrapped object that is not a
        // subitem predicate throws InvalidCastException on the first element, while an empty array
        // returns false without touching match.
        return System.Array.Exists(_array, (a => ((Predicate<System.Windows.Forms.ListViewItem.ListViewSubItem>)match.UnwrapObject()).Invoke(a)));
    }

    [DispIdAttribute(72)]
    public ListViewItem_ListViewSubItem Find(GenericPredicate match)
    {
        // Returns the first element that matches, or the default null result when none does.
        return ((ListViewItem_ListViewSubItem)System.Array.Find(_array, (a => ((Predicate<System.Windows.Forms.ListViewItem.ListViewSubItem>)match.UnwrapObject()).Invoke(a))));
    }

    [DispIdAttribute(73)]
    public ListViewSubItemArray FindAll(GenericPredicate match)
    {
        // Builds a new array of the matches, so the result does not share storage with this one;
        // no matches gives an empty wrapper with Length 0.
        return ((ListViewSubItemArray)System.Array.FindAll(_array, (a => ((Predicate<System.Windows.Forms.ListViewItem.ListViewSubItem>)match.UnwrapObject()).Invoke(a))));
    }

    [DispIdAttribute(74)]
    public Int32 FindIndex(GenericPredicate match)
    {
        return System.Array.FindIndex(_array, (a => ((Predicate<System.Windows.Forms.ListViewItem.ListViewSubItem>)match.UnwrapObject()).Invoke(a)));
    }

    [DispIdAttribute(75)]
    public Int32 FindIndex(Int32 startIndex, GenericPredicate match)
    {
        // Searches from startIndex to the end and returns -1 when nothing matches.
        return System.Array.FindIndex(_array, startIndex, (a => ((Predicate<System.Windows.Forms.ListViewItem.ListViewSubItem>)match.UnwrapObject()).Invoke(a)));
    }

    [DispIdAttribute(76)]
    public Int32 FindIndex(Int32 startIndex, Int32 count, GenericPredicate match)
    {
        // Searches indexes startIndex through startIndex + count - 1.
        return System.Array.FindIndex(_array, startIndex, count, (a => ((Predicate<System.Windows.Forms.ListViewItem.ListViewSubItem>)match.UnwrapObject()).Invoke(a)));
    }

    [DispIdAttribute(77)]
    public ListViewItem_ListViewSubItem FindLast(GenericPredicate match)
    {
        // Scans from the end, so among several matches the one with the highest index is returned.
        return ((ListViewItem_ListViewSubItem)System.Array.FindLast(_array, (a => ((Predicate<System.Windows.Forms.ListViewItem.ListViewSubItem>)match.UnwrapObject()).Invoke(a))));
    }

    [DispIdAttribute(78)]
    public Int32 FindLastIndex(GenericPredicate match)
    {
        return System.Array.FindLastIndex(_array, (a => ((Predicate<System.Windows.Forms.ListViewItem.ListViewSubItem>)match.UnwrapObject()).Invoke(a)));
    }

    [DispIdAttribute(79)]
    public Int32 FindLastIndex(Int32 startIndex, GenericPredicate match)
    {
        return System.Array.FindLastIndex(_array, startIndex, (a => ((Predicate<System.Windows.Forms.ListViewItem.ListViewSubItem>)match.UnwrapObject()).Invoke(a)));
    }

    [DispIdAttribute(80)]
    public Int32 FindLastIndex(Int32 startIndex, Int32 count, GenericPredicate match)
    {
        // Searches backward over count elements ending at startIndex, that is, indexes startIndex
        // - count + 1 through startIndex.
        return System.Array.FindLastIndex(_array, startIndex, count, (a => ((Predicate<System.Windows.Forms.ListViewItem.ListViewSubItem>)match.UnwrapObject()).Invoke(a)));
    }

    [DispIdAttribute(81)]
    public void ForEach(GenericAction action)
    {
        // The action is unwrapped and cast to a subitem action for each element in index order; a
        // failing cast or a throwing action stops the loop at that element.
        System.Array.ForEach(_array, (a => { ((Action<System.Windows.Forms.ListViewItem.ListViewSubItem>)action.UnwrapObject())(a); }));
    }

    [DispIdAttribute(82)]
    public Boolean TrueForAll(GenericPredicate match)
    {
        // Returns true for an empty array, because there is no element for the predicate to
        // reject.
        return System.Array.TrueForAll(_array, (a => ((Predicate<System.Windows.Forms.ListViewItem.ListViewSubItem>)match.UnwrapObject()).Invoke(a)));
    }
};
}
