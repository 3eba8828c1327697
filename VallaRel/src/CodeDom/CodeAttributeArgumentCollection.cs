/*
 * Wraps a System.CodeDom.CodeAttributeArgumentCollection so it can be handled as an IClrObject and
 * reached through DispId-numbered members. The single private field holds the underlying
 * collection, and every list member forwards to it. On the way in, members convert
 * CodeAttributeArgument and CodeAttributeArgumentArray wrappers to their System.CodeDom
 * counterparts, and on the way out they wrap the results. Implicit operators convert in both
 * directions between the wrapper, the raw collection and ClrObject, and pass null through as null.
 * A wrapper built from an existing collection shares it, so changes made through either one are
 * seen by the other.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using VallaRel.Collections;
using VallaRel.Common;

namespace VallaRel.CodeDom
{
	public class CodeAttributeArgumentCollection : IClrObject
	{
		/// <summary>
		/// The underlying collection, which holds all of the state; every member below reads or
		/// writes it.
		/// </summary>
		private System.CodeDom.CodeAttributeArgumentCollection _CodeAttributeArgumentCollection;

		/// <summary>
		/// Stores the given collection by reference without copying it, so the caller and this
		/// wrapper see the same elements; a null argument is stored as given.
		/// </summary>
		public CodeAttributeArgumentCollection(System.CodeDom.CodeAttributeArgumentCollection codeAttributeArgumentCollection)
		{
			this._CodeAttributeArgumentCollection = codeAttributeArgumentCollection;
		}		
		
		public CodeAttributeArgumentCollection()
		{
			this._CodeAttributeArgumentCollection = new System.CodeDom.CodeAttributeArgumentCollection();
		}
		
		/// <summary>
		/// Builds a new, separate underlying collection filled from the one inside value, so later
		/// adds or removes on either one do not affect the other, though both hold the same
		/// argument objects; the cast goes through the implicit operator to System.CodeDom below.
		/// </summary>
		public CodeAttributeArgumentCollection(CodeDom.CodeAttributeArgumentCollection value)
		{
			this._CodeAttributeArgumentCollection = new System.CodeDom.CodeAttributeArgumentCollection((System.CodeDom.CodeAttributeArgumentCollection)value);
		}
		
		/// <summary>
		/// The array wrapper is converted to a System.CodeDom array, and its elements become the
		/// initial contents of a new collection.
		/// </summary>
		public CodeAttributeArgumentCollection(CodeDom.CodeAttributeArgumentArray value)
		{
			this._CodeAttributeArgumentCollection = new System.CodeDom.CodeAttributeArgumentCollection((System.CodeDom.CodeAttributeArgument[])value);
		}
		
		/// <summary>
		/// Unwraps the CollectionBase wrapper with ClrUtils.UnWrap to the raw collection, then
		/// shares that instance through the first constructor.
		/// </summary>
		public CodeAttributeArgumentCollection(VallaRel.Collections.CollectionBase collectionbase) : this((System.CodeDom.CodeAttributeArgumentCollection)ClrUtils.UnWrap<System.CodeDom.CodeAttributeArgumentCollection>((VallaRel.Collections.CollectionBase)collectionbase))
		{
		}
		
		/// <summary>
		/// Each conversion creates a fresh wrapper around the same instance, so converting one
		/// collection twice gives two different wrapper objects; match them with Equals, not by
		/// reference.
		/// </summary>
		public static implicit operator CodeAttributeArgumentCollection(System.CodeDom.CodeAttributeArgumentCollection codeAttributeArgumentCollection)
		{
			if (codeAttributeArgumentCollection != null)
			{
				return new CodeAttributeArgumentCollection(codeAttributeArgumentCollection);
			}
			else
			{
				return null;
			}
		}

		/// <summary>
		/// Returns the stored instance itself; the casts in the constructors and in AddRange rely
		/// on this operator.
		/// </summary>
		public static implicit operator System.CodeDom.CodeAttributeArgumentCollection(CodeAttributeArgumentCollection codeAttributeArgumentCollection)
		{
			if (codeAttributeArgumentCollection != null)
			{
				return codeAttributeArgumentCollection._CodeAttributeArgumentCollection;
			}
			else
			{
				return null;
			}
		}

		/// <summary>
		/// Unwraps with ClrUtils.UnwrapObject and then casts, so an object that is not a
		/// CodeAttributeArgumentCollection makes the cast throw InvalidCastException.
		/// </summary>
		public static implicit operator CodeAttributeArgumentCollection(ClrObject rObject)
		{
		    if (rObject != null)
		    {
			    return new CodeAttributeArgumentCollection((System.CodeDom.CodeAttributeArgumentCollection)ClrUtils.UnwrapObject(rObject));
            }
			else
		    {
			    return null;
            }
		}

		public static implicit operator ClrObject(CodeAttributeArgumentCollection codeAttributeArgumentCollection)
		{
			if (codeAttributeArgumentCollection != null)
			{
				return ClrUtils.AsClrObject((object)codeAttributeArgumentCollection._CodeAttributeArgumentCollection);
			}
			else
			{
				return null;
			}
		}
			
		/// <summary>
		/// DispId 0 makes this indexer the default member for IDispatch callers. The getter
		/// converts the stored element to the wrapper type and the setter converts it back, so the
		/// list only ever holds System.CodeDom arguments. An index outside 0 to Count − 1 throws
		/// ArgumentOutOfRangeException.
		/// </summary>
		[DispId(0)]
		public CodeAttributeArgument this[int index]
		{
			get
			{
				return (CodeAttributeArgument)this._CodeAttributeArgumentCollection[index];
			}
			set
			{
				this._CodeAttributeArgumentCollection[index] = (System.CodeDom.CodeAttributeArgument)value;
			}
		}
		
		/// <summary>
		/// Setting Capacity below Count makes the underlying collection throw
		/// ArgumentOutOfRangeException.
		/// </summary>
		[DispId(1)]
		public int Capacity
		{
			get
			{
				return this._CodeAttributeArgumentCollection.Capacity;
			}
			set
			{
				this._CodeAttributeArgumentCollection.Capacity = value;
			}
		}
		
		[DispId(2)]
		public int Count
		{
			get
			{
				return this._CodeAttributeArgumentCollection.Count;
			}
		}
		
		/// <summary>
		/// Returns the zero-based position of the new element; for example, it returns 2 when the
		/// collection already held two.
		/// </summary>
		[DispId(3)]
		public int Add(CodeDom.CodeAttributeArgument value)
		{
			return this._CodeAttributeArgumentCollection.Add((System.CodeDom.CodeAttributeArgument)value);
		}
		
		[DispId(4)]
		public void AddRange(CodeDom.CodeAttributeArgumentArray value)
		{
			this._CodeAttributeArgumentCollection.AddRange((System.CodeDom.CodeAttributeArgument[])value);
		}
		
		[DispId(5)]
		public void AddRange(CodeDom.CodeAttributeArgumentCollection value)
		{
			this._CodeAttributeArgumentCollection.AddRange((System.CodeDom.CodeAttributeArgumentCollection)value);
		}
		
		[DispId(6)]
		public bool Contains(CodeDom.CodeAttributeArgument value)
		{
			return this._CodeAttributeArgumentCollection.Contains((System.CodeDom.CodeAttributeArgument)value);
		}
		
		[DispId(7)]
		public void CopyTo(CodeDom.CodeAttributeArgumentArray array, int index)
		{
			this._CodeAttributeArgumentCollection.CopyTo((System.CodeDom.CodeAttributeArgument[])array, index);
		}
		
		[DispId(8)]
		public int IndexOf(CodeDom.CodeAttributeArgument value)
		{
			return this._CodeAttributeArgumentCollection.IndexOf((System.CodeDom.CodeAttributeArgument)value);
		}
		
		[DispId(9)]
		public void Insert(int index, CodeDom.CodeAttributeArgument value)
		{
			this._CodeAttributeArgumentCollection.Insert(index, (System.CodeDom.CodeAttributeArgument)value);
		}
		
		[DispId(10)]
		public void Remove(CodeDom.CodeAttributeArgument value)
		{
			this._CodeAttributeArgumentCollection.Remove((System.CodeDom.CodeAttributeArgument)value);
		}
		
		[DispId(11)]
		public void Clear()
		{
			this._CodeAttributeArgumentCollection.Clear();
		}
		
		[DispId(12)]
		public void RemoveAt(int index)
		{
			this._CodeAttributeArgumentCollection.RemoveAt(index);
		}
		
		/// <summary>
		/// Wraps the underlying enumerator through ClrUtils.Wrap as the library's IEnumerator type;
		/// the elements it yields are not converted here.
		/// </summary>
		[DispId(13)]
		public IEnumerator GetEnumerator()
		{
			return (IEnumerator) ClrUtils.Wrap<IEnumerator>((System.Collections.IEnumerator)this._CodeAttributeArgumentCollection.GetEnumerator());
		}
		
    	[DispId(14)]
		public override string ToString()
		{
			return this._CodeAttributeArgumentCollection.ToString();
		}
		
    	/// <summary>
    	/// Both Equals overloads unwrap the argument first, so a wrapper and a raw collection are
    	/// both compared by the underlying collection's own Equals.
    	/// </summary>
    	[DispId(15)]
    	public override bool Equals(object obj)
    	{
    		return this._CodeAttributeArgumentCollection.Equals(ClrUtils.UnwrapObject(obj));
    	}

    	[DispId(16)]
    	public bool Equals(ClrObject obj)
    	{
    		return this._CodeAttributeArgumentCollection.Equals(ClrUtils.UnwrapObject(obj));
    	}
    	
    	/// <summary>
    	/// Takes the hash code from the underlying collection so that it stays consistent with
    	/// Equals above.
    	/// </summary>
    	[DispId(17)]
    	public override int GetHashCode()
    	{
    		return this._CodeAttributeArgumentCollection.GetHashCode();
    	}
    	
    	/// <summary>
    	/// This and the following As methods each pass the same underlying collection to
    	/// ClrUtils.Wrap under a different interface type.
    	/// </summary>
    	[DispId(18)]
    	public VallaRel.Collections.CollectionBase AsCollectionBase()
    	{
    		return (VallaRel.Collections.CollectionBase)ClrUtils.Wrap<VallaRel.Collections.CollectionBase>((object)this._CodeAttributeArgumentCollection);
    	}
    	
    	[DispId(19)]
    	public VallaRel.Collections.IList AsIList()
    	{
    		return (VallaRel.Collections.IList)ClrUtils.Wrap<VallaRel.Collections.IList>((object)this._CodeAttributeArgumentCollection);
    	}
    	
    	[DispId(20)]
    	public VallaRel.Collections.ICollection AsICollection()
    	{
    		return (VallaRel.Collections.ICollection)ClrUtils.Wrap<VallaRel.Collections.ICollection>((object)this._CodeAttributeArgumentCollection);
    	}
    	
    	[DispId(21)]
    	public VallaRel.Collections.IEnumerable AsIEnumerable()
    	{
    		return (VallaRel.Collections.IEnumerable)ClrUtils.Wrap<VallaRel.Collections.IEnumerable>((object)this._CodeAttributeArgumentCollection);
    	}
    	
    	/// <summary>
    	/// Hides object.GetType and reports the type of the underlying collection, converted to
    	/// VallaRel.Type, rather than the wrapper's type.
    	/// </summary>
    	[DispId(22)]
    	public new VallaRel.Type GetType()
    	{
    		return (System.Type)this._CodeAttributeArgumentCollection.GetType();
    	}

        /// <summary>
        /// Returns this wrapper class's own runtime type through base.GetType, as opposed to
        /// GetType above.
        /// </summary>
        [DispId(23)]
        public System.Type GetWrappedType()
    	{
    		return (System.Type)base.GetType();
    	}
    	
    	/// <summary>
    	/// Returns the stored collection itself, the same instance that the implicit operator to
    	/// System.CodeDom gives.
    	/// </summary>
    	[DispId(24)]
    	public object Unwrap()
    	{
    		return (object) this._CodeAttributeArgumentCollection;
    	}
    	
    	/// <summary>
    	/// This method and AsClrObject below hand the raw collection, not the wrapper, to ClrUtils.
    	/// </summary>
    	[DispId(25)]
    	public IntPtr AsPointer()
    	{
    		return ClrUtils.AsPointer((object)this._CodeAttributeArgumentCollection);
    	}
    	
    	[DispId(26)]
    	public ClrObject AsClrObject()
    	{
    		return (ClrObject)ClrUtils.AsClrObject((object)this._CodeAttributeArgumentCollection);
    	}
	}
}
