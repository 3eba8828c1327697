/*
 * Wraps a System.CodeDom.CodeCatchClauseCollection and forwards each list operation to it. The
 * conversions and the constructors that take a System or CollectionBase value share the inner
 * collection. The constructors that take a CodeCatchClauseCollection wrapper or a
 * CodeCatchClauseArray build a new inner collection filled with the same clauses. Clauses and
 * arrays cross over through the implicit conversions of CodeCatchClause and CodeCatchClauseArray,
 * and the DispIds fix the numbers that late-bound callers use.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using ClrObject = VallaRel.ClrObject;
using ClrUtils = VallaRel.Common.ClrUtils;
namespace VallaRel.CodeDom
{
	public class CodeCatchClauseCollection : VallaRel.IClrObject
	{
		
		/// <summary>
		/// Assigned only by a constructor and never reassigned afterwards.
		/// </summary>
		private System.CodeDom.CodeCatchClauseCollection _CodeCatchClauseCollection;
		
		public CodeCatchClauseCollection(System.CodeDom.CodeCatchClauseCollection codeCatchClauseCollection)
		{
			_CodeCatchClauseCollection = codeCatchClauseCollection;
		}
		
		public CodeCatchClauseCollection()
		{
			_CodeCatchClauseCollection = new System.CodeDom.CodeCatchClauseCollection();
		}
		
		/// <summary>
		/// Builds a separate inner collection that holds the same clauses, so later adds or removes
		/// on one do not affect the other; the clause objects themselves stay shared.
		/// </summary>
		public CodeCatchClauseCollection(CodeCatchClauseCollection value)
		{
			_CodeCatchClauseCollection = new System.CodeDom.CodeCatchClauseCollection((System.CodeDom.CodeCatchClauseCollection)value);
		}
		
		/// <summary>
		/// A null wrapper converts to a null array, which the System constructor rejects with
		/// ArgumentNullException.
		/// </summary>
		public CodeCatchClauseCollection(CodeCatchClauseArray value)
		{
			_CodeCatchClauseCollection = new System.CodeDom.CodeCatchClauseCollection((System.CodeDom.CodeCatchClause[])value);
		}
		
		/// <summary>
		/// Unwraps through ClrUtils and then shares the resulting collection, unlike the copying
		/// constructor above.
		/// </summary>
		public CodeCatchClauseCollection(VallaRel.Collections.CollectionBase collectionbase) : this(ClrUtils.UnWrap<System.CodeDom.CodeCatchClauseCollection>(collectionbase))
		{
		}
		
		/// <summary>
		/// Null maps to null; otherwise the new wrapper shares the collection it is given.
		/// </summary>
		public static implicit operator CodeCatchClauseCollection(System.CodeDom.CodeCatchClauseCollection codeCatchClauseCollection)
		{
			if (codeCatchClauseCollection != null)
				return new CodeCatchClauseCollection(codeCatchClauseCollection);
			return null;
		}
		
		public static implicit operator System.CodeDom.CodeCatchClauseCollection(CodeCatchClauseCollection codeCatchClauseCollection)
		{
			if (codeCatchClauseCollection != null)
				return codeCatchClauseCollection._CodeCatchClauseCollection;
			return null;
		}
		
		/// <summary>
		/// The unwrapped object must be a System.CodeDom.CodeCatchClauseCollection; any other type
		/// throws InvalidCastException.
		/// </summary>
		public static implicit operator CodeCatchClauseCollection(ClrObject rObject)
		{
			if (rObject != null)
				return new CodeCatchClauseCollection((System.CodeDom.CodeCatchClauseCollection)ClrUtils.UnwrapObject(rObject));
			return null;
		}

		/// <summary>
		/// Unlike CodeCatchClauseArray's conversion to ClrObject, this one hands ClrUtils the inner
		/// collection rather than the wrapper.
		/// </summary>
		public static implicit operator ClrObject(CodeCatchClauseCollection codeCatchClauseCollection)
		{
			if (codeCatchClauseCollection != null)
				return ClrUtils.AsClrObject(codeCatchClauseCollection._CodeCatchClauseCollection);
			return null;
		}
		
		[DispId(0)]
		public CodeCatchClause this[int index]
		{
			get
			{
				return (CodeCatchClause)_CodeCatchClauseCollection[index];
			}
			set
			{
				_CodeCatchClauseCollection[index] = value;
			}
		}
		
		/// <summary>
		/// Setting a Capacity below Count throws ArgumentOutOfRangeException.
		/// </summary>
		[DispId(1)]
		public int Capacity
		{
			get
			{
				return _CodeCatchClauseCollection.Capacity;
			}
			set
			{
				_CodeCatchClauseCollection.Capacity = value;
			}
		}
		
		[DispId(2)]
		public int Count
		{
			get
			{
				return _CodeCatchClauseCollection.Count;
			}
		}
		
		/// <summary>
		/// Returns the index the clause was appended at, which equals the Count before the call.
		/// </summary>
		[DispId(3)]
		public int Add(CodeCatchClause value)
		{
			return _CodeCatchClauseCollection.Add(value);
		}
		
		[DispId(4)]
		public void AddRange(CodeCatchClauseArray value)
		{
			_CodeCatchClauseCollection.AddRange(value);
		}
		
		[DispId(5)]
		public void AddRange(CodeCatchClauseCollection value)
		{
			_CodeCatchClauseCollection.AddRange(value);
		}
		
		[DispId(6)]
		public bool Contains(CodeCatchClause value)
		{
			return _CodeCatchClauseCollection.Contains(value);
		}
		
		/// <summary>
		/// The array wrapper converts to its inner array, so the clauses go straight into that
		/// wrapper's storage, which needs at least index + Count slots.
		/// </summary>
		[DispId(7)]
		public void CopyTo(CodeCatchClauseArray array, int index)
		{
			_CodeCatchClauseCollection.CopyTo(array, index);
		}
		
		[DispId(8)]
		public int IndexOf(CodeCatchClause value)
		{
			return _CodeCatchClauseCollection.IndexOf(value);
		}
		
		[DispId(9)]
		public void Insert(int index, CodeCatchClause value)
		{
			_CodeCatchClauseCollection.Insert(index, value);
		}
		
		/// <summary>
		/// Removes the first occurrence; a clause that is not in the collection throws
		/// ArgumentException.
		/// </summary>
		[DispId(10)]
		public void Remove(CodeCatchClause value)
		{
			_CodeCatchClauseCollection.Remove(value);
		}
		
		[DispId(11)]
		public void Clear()
		{
			_CodeCatchClauseCollection.Clear();
		}
		
		[DispId(12)]
		public void RemoveAt(int index)
		{
			_CodeCatchClauseCollection.RemoveAt(index);
		}
		
		[DispId(13)]
		public VallaRel.Collections.IEnumerator GetEnumerator()
		{
			return ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_CodeCatchClauseCollection.GetEnumerator());
		}
		
		[DispId(14)]
		public override string ToString()
		{
			return _CodeCatchClauseCollection.ToString();
		}
		
		/// <summary>
		/// The argument is unwrapped first, so a wrapper and the raw collection it holds reach the
		/// same inner Equals; GetHashCode delegates to the same inner object, which keeps the two
		/// consistent.
		/// </summary>
		[DispId(15)]
		public override bool Equals(object obj)
		{
			return _CodeCatchClauseCollection.Equals(ClrUtils.UnwrapObject(obj));
		}
		
		[DispId(16)]
		public bool Equals(ClrObject obj)
		{
			return _CodeCatchClauseCollection.Equals(ClrUtils.UnwrapObject(obj));
		}
		
		[DispId(17)]
		public override int GetHashCode()
		{
			return _CodeCatchClauseCollection.GetHashCode();
		}
		
		[DispId(18)]
		public VallaRel.Collections.CollectionBase AsCollectionBase()
		{
			return ClrUtils.Wrap<VallaRel.Collections.CollectionBase>(_CodeCatchClauseCollection);
		}
		
		[DispId(19)]
		public VallaRel.Collections.IList AsIList()
		{
			return ClrUtils.Wrap<VallaRel.Collections.IList>(_CodeCatchClauseCollection);
		}
		
		[DispId(20)]
		public VallaRel.Collections.ICollection AsICollection()
		{
			return ClrUtils.Wrap<VallaRel.Collections.ICollection>(_CodeCatchClauseCollection);
		}
		
		[DispId(21)]
		public VallaRel.Collections.IEnumerable AsIEnumerable()
		{
			return ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(_CodeCatchClauseCollection);
		}
		
		[DispId(22)]
		public Type GetType()
		{
			return (Type)_CodeCatchClauseCollection.GetType();
		}
		
		/// <summary>
		/// Returns this wrapper's own type, while GetType above reports the inner collection's
		/// type.
		/// </summary>
		[DispId(23)]
		public Type GetWrappedType()
		{
			return (Type)base.GetType();
		}
		
		[DispId(24)]
		public object Unwrap()
		{
			return _CodeCatchClauseCollection;
		}
		
		[DispId(25)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_CodeCatchClauseCollection);
		}
		
		[DispId(26)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject((object)_CodeCatchClauseCollection);
		}
	}
}
