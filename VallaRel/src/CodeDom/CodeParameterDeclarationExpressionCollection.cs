/*
 * Wraps one System.CodeDom.CodeParameterDeclarationExpressionCollection, the parameter list of a
 * CodeDom method, behind VallaRel types so it can be used through COM late binding. Each member
 * passes straight to the wrapped list, casting element wrappers to raw CodeDom parameter
 * expressions on the way in and back on the way out. The As methods expose the same list under its
 * base class and interface wrappers. The implicit operators convert between wrapper, raw list and
 * ClrObject, with null mapping to null.
 */
using System;
using System.CodeDom;
using VallaRel.Common;
using VallaRel.Collections;
using System.Runtime.InteropServices;
using System.Collections;


namespace VallaRel.CodeDom

{
	public class CodeParameterDeclarationExpressionCollection : IClrObject
	{
		/// <summary>
		/// The wrapped list; every read and write goes to it, so the wrapper holds no items of its
		/// own.
		/// </summary>
		private System.CodeDom.CodeParameterDeclarationExpressionCollection public__CodeParameterDeclarationExpressionCollection;



		public CodeParameterDeclarationExpressionCollection(System.CodeDom.CodeParameterDeclarationExpressionCollection codeParameterDeclarationExpressionCollection)
		{
			this.public__CodeParameterDeclarationExpressionCollection = codeParameterDeclarationExpressionCollection;
		}


		public CodeParameterDeclarationExpressionCollection()
		{

			this.public__CodeParameterDeclarationExpressionCollection = new System.CodeDom.CodeParameterDeclarationExpressionCollection();
		}

		public CodeParameterDeclarationExpressionCollection(VallaRel.CodeDom.CodeParameterDeclarationExpressionCollection value)
		{

			// Builds a new CodeDom list filled with the items of the given one, so later adds or
			// removals on either list do not show in the other, though both refer to the same
			// parameter objects.
			this.public__CodeParameterDeclarationExpressionCollection = new System.CodeDom.CodeParameterDeclarationExpressionCollection((System.CodeDom.CodeParameterDeclarationExpressionCollection)value);
		}

		public CodeParameterDeclarationExpressionCollection(VallaRel.CodeDom.CodeParameterDeclarationExpressionArray value)
		{

			// Same as above, but filled from an array of parameter wrappers that is cast to a raw
			// array first.
			this.public__CodeParameterDeclarationExpressionCollection = new System.CodeDom.CodeParameterDeclarationExpressionCollection((System.CodeDom.CodeParameterDeclarationExpression[])value);
		}

		public CodeParameterDeclarationExpressionCollection(VallaRel.Collections.CollectionBase collectionbase) : this(ClrUtils.UnWrap<System.CodeDom.CodeParameterDeclarationExpressionCollection>(collectionbase))
		{
		}

		#region Public static casting delegates

		public static implicit operator CodeParameterDeclarationExpressionCollection(System.CodeDom.CodeParameterDeclarationExpressionCollection codeParameterDeclarationExpressionCollection)
		{
			return codeParameterDeclarationExpressionCollection != null ? new CodeParameterDeclarationExpressionCollection(codeParameterDeclarationExpressionCollection) : null;
		}

		public static implicit operator System.CodeDom.CodeParameterDeclarationExpressionCollection(VallaRel.CodeDom.CodeParameterDeclarationExpressionCollection codeParameterDeclarationExpressionCollection)
		{
			return codeParameterDeclarationExpressionCollection != null ? codeParameterDeclarationExpressionCollection.public__CodeParameterDeclarationExpressionCollection : null;
		}

		public static implicit operator CodeParameterDeclarationExpressionCollection(ClrObject rObject)
		{
			// Throws InvalidCastException if the unwrapped object is some other type.
			return rObject != null ? new CodeParameterDeclarationExpressionCollection((System.CodeDom.CodeParameterDeclarationExpressionCollection)ClrUtils.UnwrapObject(rObject)) : null;
		}

		public static implicit operator ClrObject(CodeParameterDeclarationExpressionCollection codeParameterDeclarationExpressionCollection)
		{
			return codeParameterDeclarationExpressionCollection != null ? ClrUtils.AsClrObject(codeParameterDeclarationExpressionCollection.public__CodeParameterDeclarationExpressionCollection) : null;
		}

		#endregion

		#region  CodeParameterDeclarationExpression's Interface
		/// <summary>
		/// Index runs from 0 to Count - 1; the CodeDom list throws ArgumentOutOfRangeException
		/// outside that range, for both get and set.
		/// </summary>
		[DispId(0)]
		public VallaRel.CodeDom.CodeParameterDeclarationExpression this[int index]
		{
			get
			{
				return (VallaRel.CodeDom.CodeParameterDeclarationExpression)this.public__CodeParameterDeclarationExpressionCollection[index];
			}
			set
			{
				this.public__CodeParameterDeclarationExpressionCollection[index] = (System.CodeDom.CodeParameterDeclarationExpression)value;
			}
		}

		#endregion

		#region  Collection interface

		[DispId(1)]
		public int Capacity
		{
			get
			{
				// Capacity is the room reserved before the list grows; setting it below Count
				// throws ArgumentOutOfRangeException.
				return this.public__CodeParameterDeclarationExpressionCollection.Capacity;
			}
			set
			{
				this.public__CodeParameterDeclarationExpressionCollection.Capacity = value;
			}
		}

		[DispId(2)]
		public int Count
		{
			get
			{
				return this.public__CodeParameterDeclarationExpressionCollection.Count;
			}
		}

		[DispId(3)]
		public int Add(VallaRel.CodeDom.CodeParameterDeclarationExpression value)
		{
			// Returns the index the item was placed at, which equals Count before the call; with 2
			// items, Add returns 2.
			return this.public__CodeParameterDeclarationExpressionCollection.Add((System.CodeDom.CodeParameterDeclarationExpression)value);
		}

		[DispId(4)]
		public void AddRange(VallaRel.CodeDom.CodeParameterDeclarationExpressionArray value)
		{
			this.public__CodeParameterDeclarationExpressionCollection.AddRange((System.CodeDom.CodeParameterDeclarationExpression[])value);
		}

		[DispId(5)]
		public void AddRange(VallaRel.CodeDom.CodeParameterDeclarationExpressionCollection value)
		{
			// Appends the items of the other collection in their order; its items are added, not
			// the collection itself.
			this.public__CodeParameterDeclarationExpressionCollection.AddRange((System.CodeDom.CodeParameterDeclarationExpressionCollection)value);
		}

		[DispId(6)]
		public bool Contains(VallaRel.CodeDom.CodeParameterDeclarationExpression value)
		{
			// Contains and IndexOf use the item's Equals; IndexOf returns -1 when the item is
			// absent.
			return this.public__CodeParameterDeclarationExpressionCollection.Contains((System.CodeDom.CodeParameterDeclarationExpression)value);
		}

		[DispId(7)]
		public void CopyTo(VallaRel.CodeDom.CodeParameterDeclarationExpressionArray array, int index)
		{
			// index is the first slot written in the destination array, which needs room for Count
			// items from there.
			this.public__CodeParameterDeclarationExpressionCollection.CopyTo((System.CodeDom.CodeParameterDeclarationExpression[])array, index);
		}

		[DispId(8)]
		public int IndexOf(VallaRel.CodeDom.CodeParameterDeclarationExpression value)
		{
			return this.public__CodeParameterDeclarationExpressionCollection.IndexOf((System.CodeDom.CodeParameterDeclarationExpression)value);
		}

		[DispId(9)]
		public void Insert(int index, VallaRel.CodeDom.CodeParameterDeclarationExpression value)
		{
			// index may be 0 to Count, where Count appends, and later items move up by one; with 3
			// items, Insert(3, p) adds at the end and Insert(4, p) throws
			// ArgumentOutOfRangeException.
			this.public__CodeParameterDeclarationExpressionCollection.Insert(index, (System.CodeDom.CodeParameterDeclarationExpression)value);
		}

		[DispId(10)]
		public void Remove(VallaRel.CodeDom.CodeParameterDeclarationExpression value)
		{
			// Removes the first matching item; an item not in the list makes CollectionBase throw
			// ArgumentException.
			this.public__CodeParameterDeclarationExpressionCollection.Remove((System.CodeDom.CodeParameterDeclarationExpression)value);
		}

		[DispId(11)]
		public void Clear()
		{
			this.public__CodeParameterDeclarationExpressionCollection.Clear();
		}

		[DispId(12)]
		public void RemoveAt(int index)
		{
			// Items after index move down one place; with items a, b, c, RemoveAt(0) leaves b at
			// index 0.
			this.public__CodeParameterDeclarationExpressionCollection.RemoveAt(index);
		}

		[DispId(13)]
		public VallaRel.Collections.IEnumerator GetEnumerator()
		{
			// The enumerator is wrapped; changing the list while enumerating makes the underlying
			// enumerator throw InvalidOperationException on the next move.
			return (VallaRel.Collections.IEnumerator)ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(this.public__CodeParameterDeclarationExpressionCollection.GetEnumerator());
		}

		#endregion

		#region  IClrObject methods

		[DispId(14)]
		public override string ToString()
		{
			return this.public__CodeParameterDeclarationExpressionCollection.ToString();
		}

		[DispId(15)]
		public override bool Equals(object obj)
		{
			// Compares raw lists after unwrapping the argument; GetHashCode uses the raw list too.
			return this.public__CodeParameterDeclarationExpressionCollection.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(16)]
		public bool Equals(ClrObject obj)
		{
			return this.public__CodeParameterDeclarationExpressionCollection.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(17)]
		public override int GetHashCode()
		{
			return this.public__CodeParameterDeclarationExpressionCollection.GetHashCode();
		}

		[DispId(18)]
		public VallaRel.Collections.CollectionBase AsCollectionBase()
		{
			// Each As method passes the same raw list to ClrUtils.Wrap under a different wrapper
			// type, so no items are copied.
			return (VallaRel.Collections.CollectionBase)ClrUtils.Wrap<VallaRel.Collections.CollectionBase>(this.public__CodeParameterDeclarationExpressionCollection);
		}

		[DispId(19)]
		public VallaRel.Collections.IList AsIList()
		{
			return (VallaRel.Collections.IList)ClrUtils.Wrap<VallaRel.Collections.IList>(this.public__CodeParameterDeclarationExpressionCollection);
		}

		[DispId(20)]
		public VallaRel.Collections.ICollection AsICollection()
		{
			return (VallaRel.Collections.ICollection)ClrUtils.Wrap<VallaRel.Collections.ICollection>(this.public__CodeParameterDeclarationExpressionCollection);
		}

		[DispId(21)]
		public VallaRel.Collections.IEnumerable AsIEnumerable()
		{
			return (VallaRel.Collections.IEnumerable)ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(this.public__CodeParameterDeclarationExpressionCollection);
		}

		[DispId(22)]
		public new Type GetType()
		{
			// Returns the raw list's type; GetWrappedType returns this wrapper's type.
			return (Type)this.public__CodeParameterDeclarationExpressionCollection.GetType();
		}

		[DispId(23)]
		public Type GetWrappedType()
		{
			return (Type)base.GetType();
		}

		[DispId(24)]
		public object Unwrap()
		{
			return (object)this.public__CodeParameterDeclarationExpressionCollection;
		}

		[DispId(25)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(this.public__CodeParameterDeclarationExpressionCollection);
		}

		[DispId(26)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(this.public__CodeParameterDeclarationExpressionCollection);
		}

		#endregion
	}
}
