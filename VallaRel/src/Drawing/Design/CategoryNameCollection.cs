/*
 * Exposes a System.Drawing.Design.CategoryNameCollection, a read-only list of category name
 * strings, through a wrapper that forwards each member to one private framework collection.
 * Constructors either adopt an existing framework collection or build a new one from another
 * collection or a string array. No member here adds, removes or replaces names. Implicit operators
 * convert between the wrapper, the framework type and ClrObject, with null mapping to null, and
 * the As methods present the same collection under its base and interface wrapper types.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using VallaRel.Runtime.Remoting;
using VallaRel.Common;
using ClrUtils = VallaRel.Common.ClrUtils;
using System.Drawing.Design;


namespace VallaRel.Drawing.Design
{
    public class CategoryNameCollection : IClrObject
    {

        #region Wrapping

        /// <summary>
        /// The framework collection that every member reads from; only the constructors assign it.
        /// </summary>
        private System.Drawing.Design.CategoryNameCollection _CategoryNameCollection;

        public CategoryNameCollection(System.Drawing.Design.CategoryNameCollection categoryNameCollection)
        {
            _CategoryNameCollection = categoryNameCollection;
        }

        /// <summary>
        /// The argument goes through the implicit operator below to reach its framework collection.
        /// The framework constructor then copies those names into a new collection, so the two no
        /// longer share storage.
        /// </summary>
        public CategoryNameCollection(CategoryNameCollection value)
        {
            _CategoryNameCollection = new System.Drawing.Design.CategoryNameCollection((System.Drawing.Design.CategoryNameCollection)value);
        }

        /// <summary>
        /// The framework constructor copies the strings from the converted array, keeping their
        /// order and any duplicates.
        /// </summary>
        public CategoryNameCollection(StringArray value)
        {
            _CategoryNameCollection = new System.Drawing.Design.CategoryNameCollection((string[])value);
        }

        /// <summary>
        /// Narrows a wrapper held as ReadOnlyCollectionBase back to this class by chaining to the
        /// wrapping constructor with what ClrUtils.UnWrap yields.
        /// </summary>
        public CategoryNameCollection(VallaRel.Collections.ReadOnlyCollectionBase readonlycollectionbase):this(ClrUtils.UnWrap<System.Drawing.Design.CategoryNameCollection>(readonlycollectionbase))
        {

        }



        #endregion


        #region Conversion

		/// <summary>
		/// Null stays null; any other collection gets a new wrapper on each conversion.
		/// </summary>
		public static implicit operator VallaRel.Drawing.Design.CategoryNameCollection(System.Drawing.Design.CategoryNameCollection categoryNameCollection)
		{
			if (categoryNameCollection != null)
			{
				return new VallaRel.Drawing.Design.CategoryNameCollection(categoryNameCollection);
			}
			return null;
		}

		/// <summary>
		/// Returns the wrapped collection itself, so the framework side and the wrapper share one
		/// list.
		/// </summary>
		public static implicit operator System.Drawing.Design.CategoryNameCollection(VallaRel.Drawing.Design.CategoryNameCollection categoryNameCollection)
		{
			if (categoryNameCollection != null)
			{
				return categoryNameCollection._CategoryNameCollection;
			}
			return null;
		}

		/// <summary>
		/// The unwrapped object must be a framework CategoryNameCollection, or the cast throws
		/// InvalidCastException.
		/// </summary>
		public static implicit operator VallaRel.Drawing.Design.CategoryNameCollection(ClrObject rObject)
		{
			if (rObject != (ClrObject)null)
			{
				return new VallaRel.Drawing.Design.CategoryNameCollection((System.Drawing.Design.CategoryNameCollection)ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}

		public static implicit operator ClrObject(VallaRel.Drawing.Design.CategoryNameCollection categoryNameCollection)
		{
			if (categoryNameCollection != null)
			{
				return ClrUtils.AsClrObject(categoryNameCollection._CategoryNameCollection);
			}
			return null;
		}

        #endregion




		/// <summary>
		/// Read-only indexer: valid indexes run from 0 to Count - 1, and any other index makes the
		/// framework list throw ArgumentOutOfRangeException.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public string this[int index]
		{
			get
			{
				return _CategoryNameCollection[index];
			}
		}

		[System.Runtime.InteropServices.DispId(1)]
		public int Count
		{
			get
			{
				return _CategoryNameCollection.Count;
			}
		}

		/// <summary>
		/// Matches by case-sensitive string equality, so Contains("Layout") is false when only
		/// "layout" is stored.
		/// </summary>
		[System.Runtime.InteropServices.DispId(2)]
		public bool Contains(string value)
		{
			return _CategoryNameCollection.Contains(value);
		}

		/// <summary>
		/// Copies every name into the converted array starting at index, so the array needs at
		/// least index + Count slots; for example, copying 3 names at index 2 needs a length of 5
		/// or more.
		/// </summary>
		[System.Runtime.InteropServices.DispId(3)]
		public void CopyTo(VallaRel.StringArray array, int index)
		{
			_CategoryNameCollection.CopyTo((string[])array, index);
		}

		/// <summary>
		/// Returns the position of the first match, or -1 when the name is absent.
		/// </summary>
		[System.Runtime.InteropServices.DispId(4)]
		public int IndexOf(string value)
		{
			return _CategoryNameCollection.IndexOf(value);
		}

		/// <summary>
		/// The framework enumerator is wrapped with ClrUtils.Wrap before it is returned.
		/// </summary>
		[System.Runtime.InteropServices.DispId(5)]
		public VallaRel.Collections.IEnumerator GetEnumerator()
		{
			return ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_CategoryNameCollection.GetEnumerator());
		}

		[System.Runtime.InteropServices.DispId(6)]
		public override string ToString()
		{
			return _CategoryNameCollection.ToString();
		}

		/// <summary>
		/// Compares the wrapped collection with the unwrapped argument, so the framework object
		/// decides equality.
		/// </summary>
		[System.Runtime.InteropServices.DispId(7)]
		public override bool Equals(object obj)
		{
			return _CategoryNameCollection.Equals(ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(8)]
		public bool Equals(ClrObject obj)
		{
			return _CategoryNameCollection.Equals(ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(9)]
		public override int GetHashCode()
		{
			return _CategoryNameCollection.GetHashCode();
		}

		/// <summary>
		/// This and the two As methods after it hand the same framework collection to ClrUtils.Wrap
		/// under a base or interface wrapper type.
		/// </summary>
		[System.Runtime.InteropServices.DispId(10)]
		public VallaRel.Collections.ReadOnlyCollectionBase AsReadOnlyCollectionBase()
		{
			return ClrUtils.Wrap<VallaRel.Collections.ReadOnlyCollectionBase>(_CategoryNameCollection);
		}

		[System.Runtime.InteropServices.DispId(11)]
		public VallaRel.Collections.ICollection AsICollection()
		{
			return ClrUtils.Wrap<VallaRel.Collections.ICollection>(_CategoryNameCollection);
		}

		[System.Runtime.InteropServices.DispId(12)]
		public VallaRel.Collections.IEnumerable AsIEnumerable()
		{
			return ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(_CategoryNameCollection);
		}

		/// <summary>
		/// Returns the framework collection's type; GetWrappedType below returns this wrapper's own
		/// type.
		/// </summary>
		[System.Runtime.InteropServices.DispId(13)]
		public VallaRel.Type GetType()
		{
			return (VallaRel.Type)_CategoryNameCollection.GetType();
		}

		[System.Runtime.InteropServices.DispId(14)]
		public VallaRel.Type GetWrappedType()
		{
			return (VallaRel.Type)base.GetType();
		}

		[System.Runtime.InteropServices.DispId(15)]
		public object Unwrap()
		{
			return _CategoryNameCollection;
		}

		[System.Runtime.InteropServices.DispId(16)]
		public VallaRel.IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_CategoryNameCollection);
		}

		[System.Runtime.InteropServices.DispId(17)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_CategoryNameCollection);
		}
	}
}
