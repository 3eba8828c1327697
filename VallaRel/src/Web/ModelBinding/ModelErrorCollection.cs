/*
 * Wraps a platform ModelErrorCollection held in one field and forwards each DispId-numbered member
 * to it, so changes made here are seen by every other holder of the inner instance. Implicit
 * operators convert to and from the platform type and ClrObject, turning null into null, and the
 * ClrObject they produce is built from the inner collection rather than from this wrapper.
 * Equality, hashing and type queries are answered by the inner object.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Web.ModelBinding;
using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.Collections.Generic;
using VallaRel.Collections.ObjectModel;


namespace VallaRel.Web.ModelBinding
{
	public class ModelErrorCollection : IClrObject
	{

		#region Fields
		/// <summary>
		/// Never reassigned after construction; the GenericCollection constructor stores whatever
		/// ClrUtils.UnWrap returns.
		/// </summary>
		private System.Web.ModelBinding.ModelErrorCollection _ModelErrorCollection;
		#endregion

		#region Constructor
		public ModelErrorCollection(System.Web.ModelBinding.ModelErrorCollection modelErrorCollection)
			: base()
		{
			this._ModelErrorCollection = modelErrorCollection;
		}
		public ModelErrorCollection()
			: base()
		{
			// Starts with an empty platform collection.
			this._ModelErrorCollection = new System.Web.ModelBinding.ModelErrorCollection();
		}
		public ModelErrorCollection(GenericCollection collection)
			: this(ClrUtils.UnWrap<System.Web.ModelBinding.ModelErrorCollection>(collection))
		{

		}
		#endregion

		#region Boxing

		public static implicit operator ModelErrorCollection(System.Web.ModelBinding.ModelErrorCollection modelErrorCollection)
		{
			if (modelErrorCollection != null)
			{
				return new ModelErrorCollection(modelErrorCollection);
			}
			return null;
		}

		public static implicit operator System.Web.ModelBinding.ModelErrorCollection(ModelErrorCollection modelErrorCollection)
		{
			if (modelErrorCollection != null)
			{
				return modelErrorCollection._ModelErrorCollection;
			}
			return null;
		}

		public static implicit operator ModelErrorCollection(ClrObject rObject)
		{
			if (rObject != null)
			{
				// The unwrapped object must be a platform ModelErrorCollection, or the cast throws
				// InvalidCastException.
				return new ModelErrorCollection((System.Web.ModelBinding.ModelErrorCollection)ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}

		public static implicit operator ClrObject(ModelErrorCollection modelErrorCollection)
		{
			if (modelErrorCollection != null)
			{
				// Unlike ModelErrorArray, which boxes the wrapper itself, this boxes the inner
				// platform collection.
				return modelErrorCollection._ModelErrorCollection.AsClrObject();
			}
			return null;
		}
		#endregion

		#region Properies

		[DispId(0)]
		public Int32 Count
		{
			get
			{
				return _ModelErrorCollection.Count;
			}
		}

		[DispId(1)]
		public ModelError this[Int32 index]
		{
			get
			{
				return _ModelErrorCollection[index];
			}
			set
			{
				_ModelErrorCollection[index] = value;
			}
		}
		#endregion

		#region Wrappers

		#region ModelErrorCollection

		[DispId(2)]
		public void Add(Exception exception)
		{
			// The platform collection builds a new ModelError around the exception; the next
			// overload does the same from a message string.
			_ModelErrorCollection.Add(exception);
		}

		[DispId(3)]
		public void Add(String errorMessage)
		{
			_ModelErrorCollection.Add(errorMessage);
		}

		[DispId(4)]
		public void Add(ModelError item)
		{
			_ModelErrorCollection.Add(item);
		}

		[DispId(5)]
		public void Clear()
		{
			_ModelErrorCollection.Clear();
		}

		[DispId(6)]
		public void CopyTo(ModelErrorArray array, Int32 index)
		{
			// The wrapper converts implicitly to the raw array it holds, so the errors are written
			// into that wrapper's own storage, which needs Count free slots from index onward.
			_ModelErrorCollection.CopyTo(array, index);
		}

		[DispId(7)]
		public Boolean Contains(ModelError item)
		{
			return _ModelErrorCollection.Contains(item);
		}

		[DispId(8)]
		public GenericIEnumerator GetEnumerator()
		{
			return _ModelErrorCollection.GetEnumerator().Wrap<GenericIEnumerator>();
		}

		[DispId(9)]
		public Int32 IndexOf(ModelError item)
		{
			return _ModelErrorCollection.IndexOf(item);
		}

		[DispId(10)]
		public void Insert(Int32 index, ModelError item)
		{
			// An index equal to Count appends; larger values throw ArgumentOutOfRangeException.
			_ModelErrorCollection.Insert(index, item);
		}

		[DispId(11)]
		public Boolean Remove(ModelError item)
		{
			// Removes only the first match and returns false when there is none.
			return _ModelErrorCollection.Remove(item);
		}

		[DispId(12)]
		public void RemoveAt(Int32 index)
		{
			_ModelErrorCollection.RemoveAt(index);
		}
		#endregion

		#region Object
		[DispId(13)]
		public override string ToString()
		{
			return this._ModelErrorCollection.ToString();
		}

		[DispId(14)]
		public override bool Equals(object obj)
		{
			// The argument is unwrapped first, so a wrapper over the same inner collection
			// compares equal. This stays consistent with GetHashCode, which also comes from the
			// inner object.
			return this._ModelErrorCollection.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(15)]
		public bool Equals(ClrObject obj)
		{
			return this._ModelErrorCollection.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(16)]
		public override int GetHashCode()
		{
			return this._ModelErrorCollection.GetHashCode();
		}

		#endregion

		#region Linq

		[DispId(17)]
		public GenericCollection AsGenericCollection()
		{
			return _ModelErrorCollection.Wrap<GenericCollection>();
		}

		[DispId(18)]
		public IEnumerable AsIEnumerable()
		{
			return _ModelErrorCollection.Wrap<IEnumerable>();
		}

		[DispId(19)]
		public IList AsIList()
		{
			return _ModelErrorCollection.Wrap<IList>();
		}

		[DispId(20)]
		public ICollection AsICollection()
		{
			return _ModelErrorCollection.Wrap<ICollection>();
		}
		#endregion

		#region Object

		[DispId(21)]
		public new Type GetType()
		{
			// Reports the inner collection's type; GetWrappedType below gives this wrapper's own
			// type.
			return _ModelErrorCollection.GetType();
		}

		[DispId(22)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		[DispId(23)]
		public Object Unwrap()
		{
			return _ModelErrorCollection;
		}

		[DispId(24)]
		public IntPtr AsPointer()
		{
			return _ModelErrorCollection.AsPointer();
		}

		[DispId(25)]
		public ClrObject AsClrObject()
		{
			return _ModelErrorCollection.AsClrObject();
		}
		#endregion

		#endregion
	}
}
