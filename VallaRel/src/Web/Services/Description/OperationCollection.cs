/*
 * Wraps a System.Web.Services.Description.OperationCollection in a COM-visible class and forwards
 * each list operation to that single inner collection: indexing, Capacity, Add, Insert, Remove,
 * enumeration and equality. The implicit conversions let the wrapper, the raw collection and
 * ClrObject stand in for one another, and null maps to null in each direction. Nothing is copied,
 * so every wrapper created over the same collection reads and writes the same items.
 */
using System;
using System.Web.Services;
using VallaRel.Common;
using System.Runtime.InteropServices;
using VallaRel.Collections;
using System.Web.Services.Description;
namespace VallaRel.Web.Services.Description
{
    [ComVisible(true)]
	public class OperationCollection : IClrObject
	{
		
		
		private System.Web.Services.Description.OperationCollection _OperationCollection;
		public OperationCollection (System.Web.Services.Description.OperationCollection operationCollection)
		{
			_OperationCollection = operationCollection;
		}

		/// <summary>
		/// Unwraps the given base collection to an OperationCollection and chains to the first
		/// constructor, so both constructors end with the same single field set.
		/// </summary>
		public OperationCollection(ServiceDescriptionBaseCollection servicedescriptionbasecollection) : this(servicedescriptionbasecollection.UnWrap<System.Web.Services.Description.OperationCollection>())
		{
		}
		
		public static implicit operator OperationCollection(System.Web.Services.Description.OperationCollection operationCollection)
		{
			if(operationCollection != null)
			{
				return new OperationCollection(operationCollection);
			}
			else return null;
		}
		
		public static implicit operator System.Web.Services.Description.OperationCollection(OperationCollection operationCollection)
		{
			if(operationCollection != null)
			{
				return operationCollection._OperationCollection;
			}
			else return null;
		}
		
		/// <summary>
		/// The unwrapped object is cast directly, so a ClrObject holding anything other than an
		/// OperationCollection throws InvalidCastException.
		/// </summary>
		public static implicit operator OperationCollection(ClrObject rObject)
		{
			if(rObject != null)
			{
				return new OperationCollection((System.Web.Services.Description.OperationCollection)rObject.UnwrapObject());
			}
			else return null;
		}
		
		/// <summary>
		/// Converts the inner collection, not this wrapper, so converting back creates a new
		/// wrapper over the same collection.
		/// </summary>
		public static implicit operator ClrObject(OperationCollection operationCollection)
		{
			if(operationCollection != null)
			{
				return operationCollection._OperationCollection.AsClrObject();
			}
			else return null;
		}
		
		
		/// <summary>
		/// The index must lie in 0..Count-1; otherwise the inner collection throws
		/// ArgumentOutOfRangeException.
		/// </summary>
		[DispId(0)]
		public Operation this[int index]
		{
			get
			{
				return _OperationCollection[index];
			}
			set
			{
				_OperationCollection[index] = value;
			}
		}
		
		
		/// <summary>
		/// Setting a value below Count throws ArgumentOutOfRangeException from the inner
		/// collection.
		/// </summary>
		[DispId(1)]
		public int Capacity
		{
			get
			{
				return _OperationCollection.Capacity;
			}
			set
			{
				_OperationCollection.Capacity = value;
			}
		}
		
		[DispId(2)]
		public int Count
		{
			get
			{
				return _OperationCollection.Count;
			}
		}
		
		/// <summary>
		/// Returns the position the operation was added at, e.g. 3 when the collection already held
		/// three items.
		/// </summary>
		[DispId(3)]
		public int Add(Operation operation)
		{
			return _OperationCollection.Add(operation);
		}
		
		[DispId(4)]
		public void Insert(int index, Operation operation)
		{
			_OperationCollection.Insert(index, operation);
		}
		
		[DispId(5)]
		public int IndexOf(Operation operation)
		{
			return _OperationCollection.IndexOf(operation);
		}
		
		[DispId(6)]
		public bool Contains(Operation operation)
		{
			return _OperationCollection.Contains(operation);
		}
		
		[DispId(7)]
		public void Remove(Operation operation)
		{
			_OperationCollection.Remove(operation);
		}
		
		[DispId(8)]
		public void CopyTo (OperationArray array, int index)
		{
			_OperationCollection.CopyTo(array, index);
		}
		
		[DispId(9)]
		public void Clear ()
		{
			_OperationCollection.Clear();
		}
		
		[DispId(10)]
		public void RemoveAt (int index)
		{
			_OperationCollection.RemoveAt(index);
		}
		
		[DispId(11)]
		public IEnumerator GetEnumerator()
		{
			return _OperationCollection.GetEnumerator().Wrap<IEnumerator>();
		}
		
		[DispId(12)]
		public override string ToString ()
		{
			return _OperationCollection.ToString();
		}
		
		/// <summary>
		/// obj is unwrapped first, so the inner collection is compared with whatever obj wraps
		/// rather than with the wrapper object.
		/// </summary>
		[DispId(13)]
		public override bool Equals (object obj)
		{
			return _OperationCollection.Equals(obj.UnwrapObject());
		}
		
		[DispId(14)]
		public bool Equals(ClrObject obj)
		{
			return _OperationCollection.Equals(obj.UnwrapObject());
		}

		/// <summary>
		/// Forwarded so that the hash agrees with the forwarded Equals.
		/// </summary>
		[DispId(15)]
		public override int GetHashCode ()
		{
			return _OperationCollection.GetHashCode();
		}
		
		
		[DispId(16)]
		public ServiceDescriptionBaseCollection AsServiceDescriptionBaseCollection()
		{
			return _OperationCollection.Wrap<ServiceDescriptionBaseCollection>();
		}
		
		[DispId(17)]
		public IList AsIList()
		{
			return _OperationCollection.Wrap<IList>();
		}
		
		[DispId(18)]
		public ICollection AsICollection()
		{
			return _OperationCollection.Wrap<ICollection>();
		}
		
		[DispId(19)]
		public VallaRel.Collections.IEnumerable AsIEnumerable()
		{
			return _OperationCollection.Wrap<VallaRel.Collections.IEnumerable>();
		}
		
		
		/// <summary>
		/// Hides object.GetType and reports the inner collection's type. GetWrappedType reports the
		/// wrapper's own type.
		/// </summary>
		[DispId(20)]
		public new Type GetType()
		{
			return _OperationCollection.GetType();
		}
		
		[DispId(21)]
		public new Type GetWrappedType()
		{
			return base.GetType();
		}
		
		
		/// <summary>
		/// Returns the inner collection itself, the same reference the implicit conversion gives.
		/// </summary>
		[DispId(22)]
		public  new object Unwrap()
		{
			return _OperationCollection;
		}
		
		[DispId(23)]
		public IntPtr AsPointer()
		{
			return _OperationCollection.AsPointer();
		}
		
		[DispId(24)]
		public  ClrObject AsClrObject()
		{
			return _OperationCollection.AsClrObject();
		}
		
		
		
    	
    }
}
