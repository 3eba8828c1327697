/*
 * Wraps a System.ServiceModel.Description.OperationDescription[] in an object that exposes
 * System.Array operations under fixed DispId numbers, and exposes the static XPath query generator
 * as an instance method. Each array member casts its wrapper-side OperationDescription arguments
 * to the System type and forwards the call either to System.Array or to the backing array. All of
 * that state lives in the one private array field. Constructors and conversions that receive an
 * array keep that same array rather than copy it, so writes through the wrapper show up in the
 * caller's array, and the reverse. The second class holds no state; it only converts the arguments
 * and the out result around one static call.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.Runtime.InteropServices;

using VallaRel;
using VallaRel.Common;

using System.ComponentModel;
using System.Reflection;
using s = System;
using __ = VallaRel;
using _v = System.Object;


namespace VallaRel.ServiceModel.Description {
 public class OperationDescriptionArray : __.IClrObject{
  
  
  
  /// <summary>
  /// The single backing array that every member reads or writes; it is one-dimensional and
  /// zero-based by its declared type, so Rank is 1 and only dimension 0 is valid.
  /// </summary>
  private System.ServiceModel.Description.OperationDescription[] _array;
  
  
  /// <summary>
  /// The double cast through object succeeds only when the runtime array is an
  /// OperationDescription[] or, by array covariance, an array of a derived element type; any other
  /// array throws InvalidCastException.
  /// </summary>
  public OperationDescriptionArray(System.Array array)  {
   _array = (System.ServiceModel.Description.OperationDescription[])(object)(array);
  }  
  /// <summary>
  /// Stores the caller's array reference as is, so the wrapper and the caller see each other's
  /// element writes.
  /// </summary>
  public OperationDescriptionArray(System.ServiceModel.Description.OperationDescription[] array)  {
   _array = array;
  }  
  /// <summary>
  /// Every element starts as null; a negative Capacity makes the array allocation throw
  /// OverflowException.
  /// </summary>
  public OperationDescriptionArray(int Capacity)  {
   _array = new System.ServiceModel.Description.OperationDescription[Capacity];
  }  
  /// <summary>
  /// The order of the checks matters: a ClrObject that holds another wrapper must be caught first,
  /// so that the two wrappers share one backing array instead of nesting the wrapper as an element.
  /// For example, converting a wrapper to ClrObject with the operator below and back again lands in
  /// the first branch and reuses the same _array.
  /// </summary>
  public OperationDescriptionArray(__.ClrObject array)  {
   if (array.Unwrap() is OperationDescriptionArray) {
     _array = (array.Unwrap() as OperationDescriptionArray)._array;
   }

   else if (array.IsArray) {
     _array = (System.ServiceModel.Description.OperationDescription[])(__.Common.ClrUtils.UnWrapArray((object)array));
   }

   else {
     // Anything that is neither a wrapper nor an array is treated as one element, giving an array
     // of Length 1; a value that is not an OperationDescription throws InvalidCastException here.
     _array = new System.ServiceModel.Description.OperationDescription[] { (System.ServiceModel.Description.OperationDescription)(array.Unwrap()) };
   }

  }  
  /// <summary>
  /// Only drops this wrapper's reference; the array itself stays alive for any other holder, such
  /// as another wrapper built from this one.
  /// </summary>
  ~OperationDescriptionArray() {
   _array = null;
  }
  
  /// <summary>
  /// A null array converts to a null wrapper rather than to a wrapper around null.
  /// </summary>
  public static implicit operator OperationDescriptionArray(System.ServiceModel.Description.OperationDescription[] array) {if (object.ReferenceEquals(array, null)) return null;
   return new OperationDescriptionArray(array);
  }  public static implicit operator System.ServiceModel.Description.OperationDescription[](OperationDescriptionArray array) {if (object.ReferenceEquals(array, null)) return null;
   // Hands out the backing array itself, so later changes through either side are visible to both.
   return array._array;
  }  public static implicit operator OperationDescriptionArray(__.ClrObject array) {if (object.ReferenceEquals(array, null)) return null;
   return new OperationDescriptionArray(array);
  }  public static implicit operator __.ClrObject(OperationDescriptionArray array) {if (object.ReferenceEquals(array, null)) return null;
   // Wraps the wrapper object itself, unlike AsClrObject below, which wraps the raw backing array.
   return new __.ClrObject((object)array);
  }  
  /// <summary>
  /// For the single-dimension array kept here, IsFixedSize is true, IsReadOnly and IsSynchronized
  /// are false, and SyncRoot is the array itself.
  /// </summary>
  [DispId(0)] public bool IsFixedSize { get { return (bool)(_array.IsFixedSize); } }
  [DispId(1)] public bool IsReadOnly { get { return (bool)(_array.IsReadOnly); } }
  [DispId(2)] public bool IsSynchronized { get { return (bool)(_array.IsSynchronized); } }
  [DispId(3)] public int Length { get { return (int)(_array.Length); } }
  [DispId(4)] public long LongLength { get { return (long)(_array.LongLength); } }
  [DispId(5)] public int Rank { get { return (int)(_array.Rank); } }
  [DispId(6)] public object SyncRoot { get { return (object)(_array.SyncRoot); } }
  [DispId(7)] public __.ClrObject SyncRoot_ { get { return (__.ClrObject)(__.Common.ClrUtils.AsClrObject(_array.SyncRoot)); } }
  [DispId(8)] 
  public OperationDescription this[System.Int32 Index]
  {
   // Routes through GetValue and SetValue, so an index outside 0 to Length - 1 throws
   // IndexOutOfRangeException.
   get {return GetValue(Index);} 
   set {SetValue(value, Index);}
  }
  /// <summary>
  /// The array must already be sorted by the same ordering. A miss returns the bitwise complement
  /// of the insertion point: in a sorted array of 3 elements, a value greater than all of them
  /// gives ~3, which is -4. The default comparer needs elements that implement IComparable, or
  /// System.Array throws InvalidOperationException.
  /// </summary>
  [DispId(9)] public System.Int32 BinarySearch(OperationDescription value) {return (System.Int32)(System.Array.BinarySearch(_array, (System.ServiceModel.Description.OperationDescription)value));}
  /// <summary>
  /// A null comparer becomes a null System comparer, which makes System.Array fall back to the
  /// default comparer.
  /// </summary>
  [DispId(10)] public System.Int32 BinarySearch(OperationDescription value, __.Collections.IComparer comparer) {return (System.Int32)(System.Array.BinarySearch((System.Array)_array, (object)(System.ServiceModel.Description.OperationDescription)value, comparer == null ? null : comparer.AsObject));}
  [DispId(11)] public System.Int32 BinarySearch(System.Int32 index, System.Int32 length, OperationDescription value) {return (System.Int32)(System.Array.BinarySearch(_array, index, length, (System.ServiceModel.Description.OperationDescription)value));}
  [DispId(12)] public System.Int32 BinarySearch(System.Int32 index, System.Int32 length, OperationDescription value, __.Collections.IComparer comparer) {return (System.Int32)(System.Array.BinarySearch((System.Array)_array, index, length, (object)(System.ServiceModel.Description.OperationDescription)value, comparer == null ? null : comparer.AsObject));}
  /// <summary>
  /// Sets the range to null without changing Length.
  /// </summary>
  [DispId(13)] public void Clear(System.Int32 index, System.Int32 length) {System.Array.Clear(_array, index, length);}
  /// <summary>
  /// The clone gets its own shallow copy of the array; the elements themselves are shared.
  /// </summary>
  [DispId(14)] public OperationDescriptionArray Clone() {return new OperationDescriptionArray((System.ServiceModel.Description.OperationDescription[])_array?.Clone());}
  /// <summary>
  /// Unlike Copy, either the whole range is copied or the destination is left unchanged when an
  /// element cannot be stored.
  /// </summary>
  [DispId(15)] public void ConstrainedCopy(System.Int32 sourceIndex, __.Array destinationArray, System.Int32 destinationIndex, System.Int32 length) {System.Array.ConstrainedCopy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);}
  /// <summary>
  /// Copies from index 0 of this array to index 0 of the destination.
  /// </summary>
  [DispId(16)] public void Copy(__.Array destinationArray, System.Int32 length) {System.Array.Copy(_array, (System.Array)destinationArray, length);}
  [DispId(17)] public void Copy(__.Array destinationArray, System.Int64 length) {System.Array.Copy(_array, (System.Array)destinationArray, length);}
  [DispId(18)] public void Copy(System.Int32 sourceIndex, __.Array destinationArray, System.Int32 destinationIndex, System.Int32 length) {System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);}
  [DispId(19)] public void Copy(System.Int64 sourceIndex, __.Array destinationArray, System.Int64 destinationIndex, System.Int64 length) {System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);}
  [DispId(20)] public void CopyTo(__.Array array, System.Int32 index) {_array.CopyTo((System.Array)array, index);}
  [DispId(21)] public void CopyTo(__.Array array, System.Int64 index) {_array.CopyTo((System.Array)array, index);}
  [DispId(22)] public __.Collections.IEnumerator AsIEnumerator() { return __.Common.ClrUtils.Wrap<__.Collections.IEnumerator>(_array.GetEnumerator()); }
  [DispId(23)] public ICloneable AsICloneable() { return __.Common.ClrUtils.Wrap<ICloneable>(_array); }
  [DispId(24)] public __.Collections.IList AsIList() { return __.Common.ClrUtils.Wrap<__.Collections.IList>(_array); }
  [DispId(25)] public __.Collections.ICollection AsICollection() { return __.Common.ClrUtils.Wrap<__.Collections.ICollection>(_array); }
  /// <summary>
  /// Only dimension 0 is valid here; other values throw IndexOutOfRangeException. GetUpperBound(0)
  /// is Length - 1, so an empty array gives -1.
  /// </summary>
  [DispId(26)] public System.Int32 GetLength(System.Int32 dimension) {return (System.Int32)(_array.GetLength(dimension));}
  [DispId(27)] public System.Int64 GetLongLength(System.Int32 dimension) {return (System.Int64)(_array.GetLongLength(dimension));}
  [DispId(28)] public System.Int32 GetLowerBound(System.Int32 dimension) {return (System.Int32)(_array.GetLowerBound(dimension));}
  [DispId(29)] public System.Int32 GetUpperBound(System.Int32 dimension) {return (System.Int32)(_array.GetUpperBound(dimension));}
  [DispId(30)] public OperationDescription GetValue(System.Int32 index) {return (OperationDescription)(((System.ServiceModel.Description.OperationDescription)(_array.GetValue(index))));}
  [DispId(31)] public OperationDescription GetValue(System.Int64 index) {return (OperationDescription)(((System.ServiceModel.Description.OperationDescription)(_array.GetValue(index))));}
  [DispId(32)] public OperationDescription GetValue(__.Int32Array indices) {return (OperationDescription)(((System.ServiceModel.Description.OperationDescription)(_array.GetValue((System.Int32[])(indices)))));}
  [DispId(33)] public OperationDescription GetValue(__.Int64Array indices) {return (OperationDescription)(((System.ServiceModel.Description.OperationDescription)(_array.GetValue((System.Int64[])(indices)))));}
  /// <summary>
  /// The two- and three-index overloads, of both GetValue and SetValue, throw ArgumentException on
  /// this one-dimensional array. The index-array overloads work only with an index array of length
  /// 1.
  /// </summary>
  [DispId(34)] public OperationDescription GetValue(System.Int32 index1, System.Int32 index2) {return (OperationDescription)(((System.ServiceModel.Description.OperationDescription)(_array.GetValue(index1, index2))));}
  [DispId(35)] public OperationDescription GetValue(System.Int64 index1, System.Int64 index2) {return (OperationDescription)(((System.ServiceModel.Description.OperationDescription)(_array.GetValue(index1, index2))));}
  [DispId(36)] public OperationDescription GetValue(System.Int32 index1, System.Int32 index2, System.Int32 index3) {return (OperationDescription)(((System.ServiceModel.Description.OperationDescription)(_array.GetValue(index1, index2, index3))));}
  [DispId(37)] public OperationDescription GetValue(System.Int64 index1, System.Int64 index2, System.Int64 index3) {return (OperationDescription)(((System.ServiceModel.Description.OperationDescription)(_array.GetValue(index1, index2, index3))));}
  /// <summary>
  /// Matching uses Equals on the elements, and -1 means no match.
  /// </summary>
  [DispId(38)] public System.Int32 IndexOf(OperationDescription value) {return (System.Int32)(System.Array.IndexOf(_array, (System.ServiceModel.Description.OperationDescription)value));}
  [DispId(39)] public System.Int32 IndexOf(OperationDescription value, System.Int32 startIndex) {return (System.Int32)(System.Array.IndexOf(_array, (System.ServiceModel.Description.OperationDescription)value, startIndex));}
  [DispId(40)] public System.Int32 IndexOf(OperationDescription value, System.Int32 startIndex, System.Int32 count) {return (System.Int32)(System.Array.IndexOf(_array, (System.ServiceModel.Description.OperationDescription)value, startIndex, count));}
  /// <summary>
  /// The elements are reference types, so this leaves every element unchanged.
  /// </summary>
  [DispId(41)] public void Initialize() {_array.Initialize();}
  [DispId(42)] public System.Int32 LastIndexOf(OperationDescription value) {return (System.Int32)(System.Array.LastIndexOf(_array, (System.ServiceModel.Description.OperationDescription)value));}
  /// <summary>
  /// Searches backward from startIndex; with count, LastIndexOf(v, 3, 2) checks index 3 and then
  /// index 2.
  /// </summary>
  [DispId(43)] public System.Int32 LastIndexOf(OperationDescription value, System.Int32 startIndex) {return (System.Int32)(System.Array.LastIndexOf(_array, (System.ServiceModel.Description.OperationDescription)value, startIndex));}
  [DispId(44)] public System.Int32 LastIndexOf(OperationDescription value, System.Int32 startIndex, System.Int32 count) {return (System.Int32)(System.Array.LastIndexOf(_array, (System.ServiceModel.Description.OperationDescription)value, startIndex, count));}
  /// <summary>
  /// Reverses in place, so any other holder of the same array sees the new order.
  /// </summary>
  [DispId(45)] public void Reverse() {System.Array.Reverse(_array);}
  [DispId(46)] public void Reverse(System.Int32 index, System.Int32 length) {System.Array.Reverse(_array, index, length);}
  [DispId(47)] public void SetValue(OperationDescription value, System.Int32 index) {_array.SetValue((object)(System.ServiceModel.Description.OperationDescription)value, index);}
  [DispId(48)] public void SetValue(OperationDescription value, System.Int64 index) {_array.SetValue((object)(System.ServiceModel.Description.OperationDescription)value, index);}
  [DispId(49)] public void SetValue(OperationDescription value, __.Int32Array indices) {_array.SetValue((object)(System.ServiceModel.Description.OperationDescription)value, (System.Int32[])(indices));}
  [DispId(50)] public void SetValue(OperationDescription value, __.Int64Array indices) {_array.SetValue((object)(System.ServiceModel.Description.OperationDescription)value, (System.Int64[])(indices));}
  [DispId(51)] public void SetValue(OperationDescription value, System.Int32 index1, System.Int32 index2) {_array.SetValue((object)(System.ServiceModel.Description.OperationDescription)value, index1, index2);}
  [DispId(52)] public void SetValue(OperationDescription value, System.Int64 index1, System.Int64 index2) {_array.SetValue((object)(System.ServiceModel.Description.OperationDescription)value, index1, index2);}
  [DispId(53)] public void SetValue(OperationDescription value, System.Int32 index1, System.Int32 index2, System.Int32 index3) {_array.SetValue((object)(System.ServiceModel.Description.OperationDescription)value, index1, index2, index3);}
  [DispId(54)] public void SetValue(OperationDescription value, System.Int64 index1, System.Int64 index2, System.Int64 index3) {_array.SetValue((object)(System.ServiceModel.Description.OperationDescription)value, index1, index2, index3);}
  /// <summary>
  /// The sort is not stable, so equal elements may change their relative order; it needs comparable
  /// elements in the same way as BinarySearch.
  /// </summary>
  [DispId(55)] public void Sort() {System.Array.Sort(_array);}
  /// <summary>
  /// Sorts only the two arrays passed in, reordering items to follow keys; the wrapped array is not
  /// read or changed.
  /// </summary>
  [DispId(56)] public void Sort(__.Array keys, __.Array items) {System.Array.Sort((System.Array)keys, (System.Array)items);}
  [DispId(57)] public void Sort(__.Collections.IComparer comparer) {System.Array.Sort((System.Array)_array, comparer == null ? null : comparer.AsObject);}
  [DispId(58)] public void Sort(__.Array keys, __.Array items, __.Collections.IComparer comparer) {System.Array.Sort((System.Array)keys, (System.Array)items, comparer == null ? null : comparer.AsObject);}
  [DispId(59)] public void Sort(System.Int32 index, System.Int32 length) {System.Array.Sort(_array, index, length);}
  [DispId(60)] public void Sort(__.Array keys, __.Array items, System.Int32 index, System.Int32 length) {System.Array.Sort((System.Array)keys, (System.Array)items, index, length);}
  [DispId(61)] public void Sort(System.Int32 index, System.Int32 length, __.Collections.IComparer comparer) {System.Array.Sort((System.Array)_array, index, length, comparer == null ? null : comparer.AsObject);}
  [DispId(62)] public void Sort(__.Array keys, __.Array items, System.Int32 index, System.Int32 length, __.Collections.IComparer comparer) {System.Array.Sort((System.Array)keys, (System.Array)items, index, length, comparer == null ? null : comparer.AsObject);}
  /// <summary>
  /// Hides object.GetType and reports the backing array's runtime type; use GetWrappedType for the
  /// wrapper's own type.
  /// </summary>
  [DispId(63)] public Type GetType() {return (Type)(_array.GetType());}
  [DispId(64)] public s.Object Unwrap() {return _array;}
  [DispId(65)] public VallaRel.IntPtr AsPointer() {return (s.IntPtr)(__.Common.ClrUtils.AsPointer(_array));}
  [DispId(66)] public __.ClrObject AsClrObject() {return (__.ClrObject)(__.Common.ClrUtils.AsClrObject(_array));}
  [DispId(67)] public __.Array AsArray() {return (__.Array)(System.Array)_array;}
  /// <summary>
  /// System.Array.Resize allocates a new array, copies the kept elements into it and replaces
  /// _array. Anyone holding the old array, whether another wrapper built from this one or a result
  /// of the implicit conversion, keeps the old array and stops seeing updates. Going from Length 3
  /// to 5 adds null at indices 3 and 4, and going to 2 drops the last element. A negative newSize
  /// throws ArgumentOutOfRangeException.
  /// </summary>
  [DispId(68)] public void Resize(System.Int32 newSize) {System.Array.Resize(ref _array, newSize);}
  [DispId(69)] public Type GetWrappedType() {return (Type)(base.GetType());}
  /// <summary>
  /// The read-only collection is a view over the current backing array, so later element writes
  /// show through it, but a Resize does not.
  /// </summary>
  [DispId(70)] public __.Collections.ObjectModel.GenericReadOnlyCollection AsReadOnly() {return __.Common.ClrUtils.Wrap<__.Collections.ObjectModel.GenericReadOnlyCollection>(System.Array.AsReadOnly(_array));}
  /// <summary>
  /// The wrapped delegate is unwrapped and cast again inside the lambda for every element; a
  /// delegate that is not a Predicate of OperationDescription throws InvalidCastException on the
  /// first element tested. An empty array returns false without unwrapping anything.
  /// </summary>
  [DispId(71)] public System.Boolean Exists(__.GenericPredicate match) {return (System.Boolean)(System.Array.Exists(_array, a=>((System.Predicate<System.ServiceModel.Description.OperationDescription>)__.Common.ClrUtils.UnwrapObject(match)).Invoke(a)));}
  /// <summary>
  /// Returns null when no element matches, the same result as a matching null element.
  /// </summary>
  [DispId(72)] public OperationDescription Find(__.GenericPredicate match) {return (OperationDescription)(System.Array.Find(_array, a=>((System.Predicate<System.ServiceModel.Description.OperationDescription>)__.Common.ClrUtils.UnwrapObject(match)).Invoke(a)));}
  /// <summary>
  /// The matches go into a new array that is wrapped by the implicit conversion; no match gives an
  /// empty array, not null.
  /// </summary>
  [DispId(73)] public OperationDescriptionArray FindAll(__.GenericPredicate match) {return (OperationDescriptionArray)(System.Array.FindAll(_array, a=>((System.Predicate<System.ServiceModel.Description.OperationDescription>)__.Common.ClrUtils.UnwrapObject(match)).Invoke(a)));}
  [DispId(74)] public System.Int32 FindIndex(__.GenericPredicate match) {return (System.Int32)(System.Array.FindIndex(_array, a=>((System.Predicate<System.ServiceModel.Description.OperationDescription>)__.Common.ClrUtils.UnwrapObject(match)).Invoke(a)));}
  [DispId(75)] public System.Int32 FindIndex(System.Int32 startIndex, __.GenericPredicate match) {return (System.Int32)(System.Array.FindIndex(_array, startIndex, a=>((System.Predicate<System.ServiceModel.Description.OperationDescription>)__.Common.ClrUtils.UnwrapObject(match)).Invoke(a)));}
  /// <summary>
  /// Checks indices startIndex up to startIndex + count - 1; a range past the end throws
  /// ArgumentOutOfRangeException.
  /// </summary>
  [DispId(76)] public System.Int32 FindIndex(System.Int32 startIndex, System.Int32 count, __.GenericPredicate match) {return (System.Int32)(System.Array.FindIndex(_array, startIndex, count, a=>((System.Predicate<System.ServiceModel.Description.OperationDescription>)__.Common.ClrUtils.UnwrapObject(match)).Invoke(a)));}
  [DispId(77)] public OperationDescription FindLast(__.GenericPredicate match) {return (OperationDescription)(System.Array.FindLast(_array, a=>((System.Predicate<System.ServiceModel.Description.OperationDescription>)__.Common.ClrUtils.UnwrapObject(match)).Invoke(a)));}
  [DispId(78)] public System.Int32 FindLastIndex(__.GenericPredicate match) {return (System.Int32)(System.Array.FindLastIndex(_array, a=>((System.Predicate<System.ServiceModel.Description.OperationDescription>)__.Common.ClrUtils.UnwrapObject(match)).Invoke(a)));}
  [DispId(79)] public System.Int32 FindLastIndex(System.Int32 startIndex, __.GenericPredicate match) {return (System.Int32)(System.Array.FindLastIndex(_array, startIndex, a=>((System.Predicate<System.ServiceModel.Description.OperationDescription>)__.Common.ClrUtils.UnwrapObject(match)).Invoke(a)));}
  /// <summary>
  /// Searches backward: with startIndex 4 and count 3, indices 4, 3 and 2 are checked in that
  /// order.
  /// </summary>
  [DispId(80)] public System.Int32 FindLastIndex(System.Int32 startIndex, System.Int32 count, __.GenericPredicate match) {return (System.Int32)(System.Array.FindLastIndex(_array, startIndex, count, a=>((System.Predicate<System.ServiceModel.Description.OperationDescription>)__.Common.ClrUtils.UnwrapObject(match)).Invoke(a)));}
  /// <summary>
  /// Calls the action once per element in index order, with null elements included.
  /// </summary>
  [DispId(81)] public void ForEach(__.GenericAction action) {System.Array.ForEach(_array, a=>((System.Action<System.ServiceModel.Description.OperationDescription>)__.Common.ClrUtils.UnwrapObject(action)).Invoke(a));}
  /// <summary>
  /// An empty array returns true, because no element fails the predicate.
  /// </summary>
  [DispId(82)] public System.Boolean TrueForAll(__.GenericPredicate match) {return (System.Boolean)(System.Array.TrueForAll(_array, a=>((System.Predicate<System.ServiceModel.Description.OperationDescription>)__.Common.ClrUtils.UnwrapObject(match)).Invoke(a)));}
 }
}

namespace VallaRel.ServiceModel.Description
{


	/// <summary>
	/// Holds no state; its only member forwards to the static
	/// System.ServiceModel.Description.ParameterXPathQueryGenerator.
	/// </summary>
	public class ParameterXPathQueryGenerator
	{

		/// <summary>
		/// Both out variables get default values first so they are definitely assigned before the
		/// static call. The System namespace manager filled by that call is then converted into the
		/// wrapper type for the caller, while every other argument is cast to its System type on
		/// the way in.
		/// </summary>
		[DispId(0)] public System.String CreateFromDataContractSerializer(__.Xml.Linq.XName serviceContractName, System.String operationName, System.String parameterName, System.Boolean isReply, Type type, __.Reflection.MemberInfoArray pathToMember, out __.Xml.XmlNamespaceManager namespaces) {namespaces=__.Common.ClrUtils.GetDefault<__.Xml.XmlNamespaceManager>();System.Xml.XmlNamespaceManager namespaces_=__.Common.ClrUtils.GetDefault<System.Xml.XmlNamespaceManager>();var ret_ = ((System.String)(System.ServiceModel.Description.ParameterXPathQueryGenerator.CreateFromDataContractSerializer((System.Xml.Linq.XName)serviceContractName, operationName, parameterName, isReply, (System.Type)type, (System.Reflection.MemberInfo[])pathToMember, out namespaces_)));namespaces=(__.Xml.XmlNamespaceManager)namespaces_;return ret_;}
	}
}
