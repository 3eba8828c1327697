/*
 * Wraps a single-dimensional Windows Forms TreeNode[] so that its System.Array operations can be
 * reached through the library's ClrObject-based wrapper types and COM dispatch IDs. Every member
 * forwards to _array. Wrapper arguments such as TreeNode, Array, IComparer, predicates and actions
 * are converted to their framework types on the way in, and results are converted back to wrappers
 * on the way out. Several constructors and the implicit operators share the caller's array instead
 * of copying it, so writes made through the wrapper and through the raw array are seen by both.
 * Apart from the finalizer, only Resize reassigns _array, which detaches this wrapper from earlier
 * holders of the old array.
 */
using System;
using System.Windows.Forms;
using VallaRel.Collections;
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;

namespace VallaRel.Windows.Forms{

/// <summary>
/// Besides implementing IClrObject, the class is itself reachable from late-bound callers through
/// the DispId numbers on its members.
/// </summary>
public class TreeNodeArray:IClrObject{

#region Constructors and Destructors

/// <summary>
/// The wrapped array is declared as TreeNode[], a single-dimensional vector, so Rank is 1 and only
/// dimension 0 is valid for GetLength, GetLowerBound and GetUpperBound.
/// </summary>
private System.Windows.Forms.TreeNode[] _array;

public TreeNodeArray(Array array)
{
	// The cast takes the wrapped System.Array, so this only succeeds when the wrapped
	// array is itself a TreeNode[]; anything else throws InvalidCastException.
	this._array=(System.Windows.Forms.TreeNode[])(System.Array)array;
}

/// <summary>
/// Stores the reference without copying, so later writes to the caller's array show through this
/// wrapper and the reverse.
/// </summary>
public TreeNodeArray(System.Windows.Forms.TreeNode[] array)
{
	this._array=array;
}

/// <summary>
/// Every slot starts as null. A negative Capacity makes the array creation throw.
/// </summary>
public TreeNodeArray(int Capacity)
{
	this._array=new System.Windows.Forms.TreeNode[Capacity];
}

/// <summary>
/// A null array throws on the first Unwrap call. The implicit operator from ClrObject filters out
/// null before it gets here.
/// </summary>
public TreeNodeArray(ClrObject array)
{
	// When the ClrObject already holds a TreeNodeArray, the new wrapper takes that wrapper's inner
	// array, so both wrappers alias one TreeNode[]. An unwrapped array must be a TreeNode[] or the
	// cast throws. Any other value becomes a one-element array, and a value that is not a TreeNode
	// throws.
	if(array.Unwrap() is TreeNodeArray)
		this._array=(array.Unwrap() as TreeNodeArray)._array;
	else if(array.IsArray)
		this._array=(System.Windows.Forms.TreeNode[])ClrUtils.UnWrapArray(array);
	else
		this._array=new System.Windows.Forms.TreeNode[]{(System.Windows.Forms.TreeNode)array.Unwrap()};
}

~TreeNodeArray()
{
	this._array=null;
}

#endregion

#region Operator overloads

/// <summary>
/// Null maps to null. Otherwise the wrapper shares the array, so converting back through the
/// opposite operator returns the same instance.
/// </summary>
public static implicit operator TreeNodeArray (System.Windows.Forms.TreeNode[] array)
{
	return array==null ? null : new TreeNodeArray(array);
}

/// <summary>
/// Returns the inner array itself rather than a copy.
/// </summary>
public static implicit operator System.Windows.Forms.TreeNode[] (TreeNodeArray array)
{
	return array==null ? null : array._array;
}

/// <summary>
/// Delegates to the ClrObject constructor, so all three of its cases apply here too.
/// </summary>
public static implicit operator TreeNodeArray (ClrObject array)
{
	return array==null ? null : new TreeNodeArray(array);
}

/// <summary>
/// Builds the ClrObject around the wrapper object itself, not around the inner array. The first
/// branch of the ClrObject constructor depends on this when a value is converted back.
/// </summary>
public static implicit operator ClrObject (TreeNodeArray array)
{
	return array==null ? null : new ClrObject(array);
}

#endregion

#region public First

/// <summary>
/// DispId values are the fixed numbers that late-bound COM callers use to reach members.
/// Renumbering or reusing one changes which member an existing caller invokes.
/// </summary>
[System.Runtime.InteropServices.DispId(0)]
public bool IsFixedSize
{
	get	{return this._array.IsFixedSize;}
}

[System.Runtime.InteropServices.DispId(1)]
public bool IsReadOnly
{
	get	{return this._array.IsReadOnly;}
}

[System.Runtime.InteropServices.DispId(2)]
public bool IsSynchronized
{
	get	{return this._array.IsSynchronized;}
}

[System.Runtime.InteropServices.DispId(3)]
public int Length
{
	get	{return this._array.Length;}
}

[System.Runtime.InteropServices.DispId(4)]
public long LongLength
{
	get	{return this._array.Length;}
}

/// <summary>
/// Always 1 for the TreeNode[] held here.
/// </summary>
[System.Runtime.InteropServices.DispId(5)]
public int Rank
{
	get	{return this._array.Rank;}
}

/// <summary>
/// For a one-dimensional array this is the array object itself, so locking on it locks the same
/// object that every alias of the array sees.
/// </summary>
[System.Runtime.InteropServices.DispId(6)]
public object SyncRoot
{
	get	{return this._array.SyncRoot;}
}

/// <summary>
/// Gives the same SyncRoot object, wrapped as a ClrObject.
/// </summary>
[System.Runtime.InteropServices.DispId(7)]
public ClrObject SyncRoot_
{
	get	{return ClrUtils.AsClrObject(this._array.SyncRoot);}
}

/// <summary>
/// The getter calls GetValue(Index). The setter calls SetValue with the value first and the index
/// second, matching System.Array's argument order. An index outside 0..Length-1 throws.
/// </summary>
[System.Runtime.InteropServices.DispId(8)]
public TreeNode this[int Index]
{
	get {return GetValue(Index);}
	set {SetValue(value,Index);}
}

/// <summary>
/// The array must already be sorted in the order the comparison uses. A miss returns the bitwise
/// complement of the insertion point; for example, searching for b in the sorted [a, c] returns ~1,
/// which is -2. Without a comparer, the elements must implement IComparable.
/// </summary>
[System.Runtime.InteropServices.DispId(9)]
public int BinarySearch(TreeNode value)
{
	return System.Array.BinarySearch(this._array,(System.Windows.Forms.TreeNode)value);
}

/// <summary>
/// A null comparer is passed on as null, which makes System.Array use its default comparer.
/// Otherwise the wrapper's AsObject value is passed.
/// </summary>
[System.Runtime.InteropServices.DispId(10)]
public int BinarySearch(TreeNode value, IComparer comparer)
{
	return System.Array.BinarySearch((System.Array)this._array,(object)(System.Windows.Forms.TreeNode)value,comparer==null ? null : comparer.AsObject);
}

/// <summary>
/// Searches only the slice index..index+length-1, but the returned index is still relative to the
/// whole array.
/// </summary>
[System.Runtime.InteropServices.DispId(11)]
public int BinarySearch(int index, int length, TreeNode value)
{
	return System.Array.BinarySearch(this._array,index,length,(System.Windows.Forms.TreeNode)value);
}

[System.Runtime.InteropServices.DispId(12)]
public int BinarySearch(int index, int length, TreeNode value, IComparer comparer)
{
	return System.Array.BinarySearch((System.Array)this._array,index,length,(object)(System.Windows.Forms.TreeNode)value,comparer==null ? null : comparer.AsObject);
}

/// <summary>
/// Sets the range to null. The length of the array stays the same.
/// </summary>
[System.Runtime.InteropServices.DispId(13)]
public void Clear(int index, int length)
{
	System.Array.Clear(this._array,index,length);
}

/// <summary>
/// The clone gets its own shallow copy of the array; the elements themselves are shared.
/// </summary>
[System.Runtime.InteropServices.DispId(14)]
public TreeNodeArray Clone()
{
	// The null-conditional means a wrapper holding a null array clones to another wrapper around
	// null instead of throwing here.
	return new TreeNodeArray((System.Windows.Forms.TreeNode[])_array?.Clone());
}

/// <summary>
/// Either the whole copy succeeds or the destination is left unchanged, unlike Copy, which can
/// leave a partial copy when it fails.
/// </summary>
[System.Runtime.InteropServices.DispId(15)]
public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
{
	System.Array.ConstrainedCopy(this._array,sourceIndex,(System.Array)destinationArray,destinationIndex,length);
}

/// <summary>
/// Copies the first length elements into the start of destinationArray.
/// </summary>
[System.Runtime.InteropServices.DispId(16)]
public void Copy(Array destinationArray, int length)
{
	System.Array.Copy(this._array,(System.Array)destinationArray,length);
}

[System.Runtime.InteropServices.DispId(17)]
public void Copy(Array destinationArray, long length)
{
	System.Array.Copy(this._array,(System.Array)destinationArray,length);
}

[System.Runtime.InteropServices.DispId(18)]
public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
{
	System.Array.Copy(this._array,sourceIndex,(System.Array)destinationArray,destinationIndex,length);
}

[System.Runtime.InteropServices.DispId(19)]
public void Copy(long sourceIndex, Array destinationArray, long destinationIndex, long length)
{
	System.Array.Copy(this._array,sourceIndex,(System.Array)destinationArray,destinationIndex,length);
}

/// <summary>
/// Writes the whole array into the destination starting at index. For example, a length of 3 with
/// an index of 2 needs a destination of at least 5 elements.
/// </summary>
[System.Runtime.InteropServices.DispId(20)]
public void CopyTo(Array array, int index)
{
	this._array.CopyTo((System.Array)array,index);
}

[System.Runtime.InteropServices.DispId(21)]
public void CopyTo(Array array, long index)
{
	this._array.CopyTo((System.Array)array,index);
}

/// <summary>
/// Enumerates the live array, so values written during enumeration are seen by the enumerator.
/// </summary>
[System.Runtime.InteropServices.DispId(22)]
public VallaRel.Collections.IEnumerator AsIEnumerator()
{
	return ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(this._array.GetEnumerator());
}

[System.Runtime.InteropServices.DispId(23)]
public ICloneable AsICloneable()
{
	return ClrUtils.Wrap<ICloneable>(this._array);
}

/// <summary>
/// The list view is fixed-size: writes by index pass through to the array, while adding or removing
/// items throws NotSupportedException.
/// </summary>
[System.Runtime.InteropServices.DispId(24)]
public VallaRel.Collections.IList AsIList()
{
	return ClrUtils.Wrap<VallaRel.Collections.IList>(this._array);
}

[System.Runtime.InteropServices.DispId(25)]
public VallaRel.Collections.ICollection AsICollection()
{
	return ClrUtils.Wrap<VallaRel.Collections.ICollection>(this._array);
}

[System.Runtime.InteropServices.DispId(26)]
public int GetLength(int dimension)
{
	return this._array.GetLength(dimension);
}

[System.Runtime.InteropServices.DispId(27)]
public long GetLongLength(int dimension)
{
	return this._array.GetLongLength(dimension);
}

[System.Runtime.InteropServices.DispId(28)]
public int GetLowerBound(int dimension)
{
	return this._array.GetLowerBound(dimension);
}

[System.Runtime.InteropServices.DispId(29)]
public int GetUpperBound(int dimension)
{
	return this._array.GetUpperBound(dimension);
}

/// <summary>
/// Reads the framework TreeNode, then converts it to the wrapper TreeNode through two casts.
/// </summary>
[System.Runtime.InteropServices.DispId(30)]
public TreeNode GetValue(int index)
{
	return (TreeNode)(System.Windows.Forms.TreeNode)this._array.GetValue(index);
}

[System.Runtime.InteropServices.DispId(31)]
public TreeNode GetValue(long index)
{
	return (TreeNode)(System.Windows.Forms.TreeNode)this._array.GetValue(index);
}

[System.Runtime.InteropServices.DispId(32)]
public TreeNode GetValue(Int32Array indices)
{
	return (TreeNode)(System.Windows.Forms.TreeNode)this._array.GetValue((int[])indices);
}

[System.Runtime.InteropServices.DispId(33)]
public TreeNode GetValue(Int64Array indices)
{
	return (TreeNode)(System.Windows.Forms.TreeNode)this._array.GetValue((long[])indices);
}

/// <summary>
/// Because the wrapped array has rank 1, passing two or three indices makes System.Array throw
/// ArgumentException. The same holds for the matching SetValue overloads.
/// </summary>
[System.Runtime.InteropServices.DispId(34)]
public TreeNode GetValue(int index1, int index2)
{
	return (TreeNode)(System.Windows.Forms.TreeNode)this._array.GetValue(index1,index2);
}

[System.Runtime.InteropServices.DispId(35)]
public TreeNode GetValue(long index1, long index2)
{
	return (TreeNode)(System.Windows.Forms.TreeNode)this._array.GetValue(index1,index2);
}

[System.Runtime.InteropServices.DispId(36)]
public TreeNode GetValue(int index1, int index2, int index3)
{
	return (TreeNode)(System.Windows.Forms.TreeNode)this._array.GetValue(index1,index2,index3);
}

[System.Runtime.InteropServices.DispId(37)]
public TreeNode GetValue(long index1, long index2, long index3)
{
	return (TreeNode)(System.Windows.Forms.TreeNode)this._array.GetValue(index1,index2,index3);
}

/// <summary>
/// Returns -1 when value is not found.
/// </summary>
[System.Runtime.InteropServices.DispId(38)]
public int IndexOf(TreeNode value)
{
	return System.Array.IndexOf(this._array,(System.Windows.Forms.TreeNode)value);
}

[System.Runtime.InteropServices.DispId(39)]
public int IndexOf(TreeNode value, int startIndex)
{
	return System.Array.IndexOf(this._array,(System.Windows.Forms.TreeNode)value,startIndex);
}

[System.Runtime.InteropServices.DispId(40)]
public int IndexOf(TreeNode value, int startIndex, int count)
{
	return System.Array.IndexOf(this._array,(System.Windows.Forms.TreeNode)value,startIndex,count);
}

/// <summary>
/// For an array of reference types such as TreeNode, System.Array.Initialize changes nothing.
/// </summary>
[System.Runtime.InteropServices.DispId(41)]
public void Initialize()
{
	this._array.Initialize();
}

[System.Runtime.InteropServices.DispId(42)]
public int LastIndexOf(TreeNode value)
{
	return System.Array.LastIndexOf(this._array,(System.Windows.Forms.TreeNode)value);
}

[System.Runtime.InteropServices.DispId(43)]
public int LastIndexOf(TreeNode value, int startIndex)
{
	return System.Array.LastIndexOf(this._array,(System.Windows.Forms.TreeNode)value,startIndex);
}

/// <summary>
/// Searches backward from startIndex over count elements. For example, a startIndex of 5 and a
/// count of 3 checks slots 5, 4 and 3.
/// </summary>
[System.Runtime.InteropServices.DispId(44)]
public int LastIndexOf(TreeNode value, int startIndex, int count)
{
	return System.Array.LastIndexOf(this._array,(System.Windows.Forms.TreeNode)value,startIndex,count);
}

[System.Runtime.InteropServices.DispId(45)]
public void Reverse()
{
	System.Array.Reverse(this._array);
}

/// <summary>
/// Reverses only the given slice in place. For example, Reverse(1,2) on [a,b,c,d] gives [a,c,b,d].
/// </summary>
[System.Runtime.InteropServices.DispId(46)]
public void Reverse(int index, int length)
{
	System.Array.Reverse(this._array,index,length);
}

/// <summary>
/// The wrapper TreeNode is cast to the framework type before it is stored.
/// </summary>
[System.Runtime.InteropServices.DispId(47)]
public void SetValue(TreeNode value, int index)
{
	this._array.SetValue((System.Windows.Forms.TreeNode)value,index);
}

[System.Runtime.InteropServices.DispId(48)]
public void SetValue(TreeNode value, long index)
{
	this._array.SetValue((System.Windows.Forms.TreeNode)value,index);
}

[System.Runtime.InteropServices.DispId(49)]
public void SetValue(TreeNode value, Int32Array indices)
{
	this._array.SetValue((System.Windows.Forms.TreeNode)value,(int[])indices);
}

[System.Runtime.InteropServices.DispId(50)]
public void SetValue(TreeNode value, Int64Array indices)
{
	this._array.SetValue((System.Windows.Forms.TreeNode)value,(long[])indices);
}

[System.Runtime.InteropServices.DispId(51)]
public void SetValue(TreeNode value, int index1, int index2)
{
	this._array.SetValue((System.Windows.Forms.TreeNode)value,index1,index2);
}

[System.Runtime.InteropServices.DispId(52)]
public void SetValue(TreeNode value, long index1, long index2)
{
	this._array.SetValue((System.Windows.Forms.TreeNode)value,index1,index2);
}

[System.Runtime.InteropServices.DispId(53)]
public void SetValue(TreeNode value, int index1, int index2, int index3)
{
	this._array.SetValue((System.Windows.Forms.TreeNode)value,index1,index2,index3);
}

[System.Runtime.InteropServices.DispId(54)]
public void SetValue(TreeNode value, long index1, long index2, long index3)
{
	this._array.SetValue((System.Windows.Forms.TreeNode)value,index1,index2,index3);
}

/// <summary>
/// Sorts in place with the default comparer, so the elements must implement IComparable.
/// </summary>
[System.Runtime.InteropServices.DispId(55)]
public void Sort()
{
	System.Array.Sort(this._array);
}

/// <summary>
/// Sorts the two arrays it is given and never touches the wrapped one: items is reordered to follow
/// the sorted order of keys.
/// </summary>
[System.Runtime.InteropServices.DispId(56)]
public void Sort(Array keys, Array items)
{
	System.Array.Sort((System.Array)keys,(System.Array)items);
}

/// <summary>
/// A null comparer falls back to the default ordering.
/// </summary>
[System.Runtime.InteropServices.DispId(57)]
public void Sort(IComparer comparer)
{
	System.Array.Sort((System.Array)this._array,comparer==null ? null : comparer.AsObject);
}

[System.Runtime.InteropServices.DispId(58)]
public void Sort(Array keys, Array items, IComparer comparer)
{
	System.Array.Sort((System.Array)keys,(System.Array)items,comparer==null ? null : comparer.AsObject);
}

[System.Runtime.InteropServices.DispId(59)]
public void Sort(int index, int length)
{
	System.Array.Sort(this._array,index,length);
}

[System.Runtime.InteropServices.DispId(60)]
public void Sort(Array keys, Array items, int index, int length)
{
	System.Array.Sort((System.Array)keys,(System.Array)items,index,length);
}

[System.Runtime.InteropServices.DispId(61)]
public void Sort(int index, int length, IComparer comparer)
{
	System.Array.Sort((System.Array)this._array,index,length,comparer==null ? null : comparer.AsObject);
}

[System.Runtime.InteropServices.DispId(62)]
public void Sort(Array keys, Array items, int index, int length, IComparer comparer)
{
	System.Array.Sort((System.Array)keys,(System.Array)items,index,length,comparer==null ? null : comparer.AsObject);
}

#endregion

#region public Overrides

/// <summary>
/// Hides object.GetType and returns the wrapped type of the inner array, TreeNode[], rather than
/// the type of this wrapper.
/// </summary>
[System.Runtime.InteropServices.DispId(63)]
public new Type GetType()
{
	return (Type)this._array.GetType();
}

#endregion

#region Method IClrObject

/// <summary>
/// Hands out the shared inner array, not a copy.
/// </summary>
[System.Runtime.InteropServices.DispId(64)]
public object Unwrap()
{
	return this._array;
}

[System.Runtime.InteropServices.DispId(65)]
public IntPtr AsPointer()
{
	return ClrUtils.AsPointer(this._array);
}

[System.Runtime.InteropServices.DispId(66)]
public ClrObject AsClrObject()
{
	return ClrUtils.AsClrObject(this._array);
}

[System.Runtime.InteropServices.DispId(67)]
public Array AsArray()
{
	return (Array)(System.Array)this._array;
}

#endregion

#region public Exposed Methods

/// <summary>
/// System.Array.Resize stores a new array in _array when the size changes. Growing from 3 to 5
/// copies the 3 nodes and leaves 2 null slots, and shrinking to 2 drops the last node. Aliases of
/// the old array stop seeing changes made through this wrapper.
/// </summary>
[System.Runtime.InteropServices.DispId(68)]
public void Resize(int newSize) { System.Array.Resize(ref _array,newSize);}

/// <summary>
/// Returns the runtime type of the wrapper itself, by way of object.GetType.
/// </summary>
[System.Runtime.InteropServices.DispId(69)]
public Type GetWrappedType() {return (Type)base.GetType();}

/// <summary>
/// The read-only collection reads through to the live array, so later SetValue calls show up in it.
/// </summary>
[System.Runtime.InteropServices.DispId(70)]
public GenericReadOnlyCollection AsReadOnly() {return (GenericReadOnlyCollection)ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(System.Array.AsReadOnly(this._array));}

/// <summary>
/// The unwrap and the cast to Predicate run inside the lambda once for each element. An empty array
/// therefore never unwraps match and returns false, while a match of the wrong delegate type throws
/// InvalidCastException on the first element.
/// </summary>
[System.Runtime.InteropServices.DispId(71)]
public bool Exists(GenericPredicate match) {return System.Array.Exists(this._array,a=>((Predicate<System.Windows.Forms.TreeNode>)ClrUtils.UnwrapObject(match))(a));}

/// <summary>
/// Returns the first node that matches, or null when there is no match, converted to the wrapper
/// TreeNode.
/// </summary>
[System.Runtime.InteropServices.DispId(72)]
public TreeNode Find(GenericPredicate match) {return (TreeNode)System.Array.Find(this._array,a=>((Predicate<System.Windows.Forms.TreeNode>)ClrUtils.UnwrapObject(match))(a));}

/// <summary>
/// System.Array.FindAll creates a new array, so the result wraps storage that is independent of
/// this one.
/// </summary>
[System.Runtime.InteropServices.DispId(73)]
public TreeNodeArray FindAll(GenericPredicate match) {return (TreeNodeArray)System.Array.FindAll(this._array,a=>((Predicate<System.Windows.Forms.TreeNode>)ClrUtils.UnwrapObject(match))(a));}

/// <summary>
/// Returns -1 when no element matches.
/// </summary>
[System.Runtime.InteropServices.DispId(74)]
public int FindIndex(GenericPredicate match) {return System.Array.FindIndex(this._array,a=>((Predicate<System.Windows.Forms.TreeNode>)ClrUtils.UnwrapObject(match))(a));}

[System.Runtime.InteropServices.DispId(75)]
public int FindIndex(int startIndex, GenericPredicate match) {return System.Array.FindIndex(this._array,startIndex,a=>((Predicate<System.Windows.Forms.TreeNode>)ClrUtils.UnwrapObject(match))(a));}

[System.Runtime.InteropServices.DispId(76)]
public int FindIndex(int startIndex, int count, GenericPredicate match) {return System.Array.FindIndex(this._array,startIndex,count,a=>((Predicate<System.Windows.Forms.TreeNode>)ClrUtils.UnwrapObject(match))(a));}

[System.Runtime.InteropServices.DispId(77)]
public TreeNode FindLast(GenericPredicate match) {return (TreeNode)System.Array.FindLast(this._array,a=>((Predicate<System.Windows.Forms.TreeNode>)ClrUtils.UnwrapObject(match))(a));}

[System.Runtime.InteropServices.DispId(78)]
public int FindLastIndex(GenericPredicate match) {return System.Array.FindLastIndex(this._array,a=>((Predicate<System.Windows.Forms.TreeNode>)ClrUtils.UnwrapObject(match))(a));}

[System.Runtime.InteropServices.DispId(79)]
public int FindLastIndex(int startIndex, GenericPredicate match) {return System.Array.FindLastIndex(this._array,startIndex,a=>((Predicate<System.Windows.Forms.TreeNode>)ClrUtils.UnwrapObject(match))(a));}

/// <summary>
/// Searches backward from startIndex over count elements, in the same way as LastIndexOf.
/// </summary>
[System.Runtime.InteropServices.DispId(80)]
public int FindLastIndex(int startIndex, int count, GenericPredicate match) {return System.Array.FindLastIndex(this._array,startIndex,count,a=>((Predicate<System.Windows.Forms.TreeNode>)ClrUtils.UnwrapObject(match))(a));}

/// <summary>
/// The action delegate is unwrapped and cast again for each element, so an empty array never
/// invokes it.
/// </summary>
[System.Runtime.InteropServices.DispId(81)]
public void ForEach(GenericAction action) {System.Array.ForEach(this._array,a=>((Action<System.Windows.Forms.TreeNode>)ClrUtils.UnwrapObject(action))(a));}

/// <summary>
/// Returns true for an empty array without ever unwrapping match.
/// </summary>
[System.Runtime.InteropServices.DispId(82)]
public bool TrueForAll(GenericPredicate match) {return System.Array.TrueForAll(this._array,a=>((Predicate<System.Windows.Forms.TreeNode>)ClrUtils.UnwrapObject(match))(a));}

#endregion

} // TreeNodeArray
} // VallaRel.Windows.Forms
