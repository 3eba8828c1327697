/*
 * Wraps a System.Data.EntityClient.EntityParameterCollection and forwards counts, lookups and
 * edits to the one inner collection it holds. Items cross in two ways. Overloads taking object or
 * ClrObject pass the value through ClrUtils.UnwrapObject, while overloads taking the
 * EntityParameter wrapper use its implicit conversion to the inner parameter type. Inner
 * parameters that come back are returned as new EntityParameter wrappers, so two reads of one slot
 * give distinct wrappers over one shared parameter. No constructor creates a collection; a wrapper
 * only adopts an existing one, directly or from a DbParameterCollection wrapper.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Collections;
using VallaRel.Common;
using VallaRel.Data.Common;
using VallaRel.Runtime.Remoting;
using System.Data;

namespace VallaRel.Data.EntityClient
{
	public class EntityParameterCollection : IClrObject
	{
		/// <summary>
		/// Set only by the constructors; adds, inserts and removals go straight to it, so any other
		/// holder of the same collection sees them.
		/// </summary>
		private global::System.Data.EntityClient.EntityParameterCollection _EntityParameterCollection;

		/// <summary>
		/// Adopts the collection without a null check; with null, members that touch it throw
		/// NullReferenceException.
		/// </summary>
		public EntityParameterCollection(global::System.Data.EntityClient.EntityParameterCollection entityParameterCollection)
		{
			_EntityParameterCollection = entityParameterCollection;
		}

		/// <summary>
		/// Recovers the inner collection through ClrUtils.UnWrap, the reverse of
		/// AsDbParameterCollection, and adopts it.
		/// </summary>
		public EntityParameterCollection(DbParameterCollection dbparametercollection):this(ClrUtils.UnWrap<global::System.Data.EntityClient.EntityParameterCollection>(dbparametercollection))
		{
		}
		public static implicit operator EntityParameterCollection(global::System.Data.EntityClient.EntityParameterCollection entityParameterCollection)
		{
			return entityParameterCollection == null ? (EntityParameterCollection)null : new EntityParameterCollection(entityParameterCollection);
		}

		public static implicit operator global::System.Data.EntityClient.EntityParameterCollection(EntityParameterCollection entityParameterCollection)
		{
			return entityParameterCollection == null ? (global::System.Data.EntityClient.EntityParameterCollection)null : entityParameterCollection._EntityParameterCollection;
		}

		/// <summary>
		/// The unwrapped object is cast to the inner collection type, so a ClrObject holding
		/// something else throws InvalidCastException.
		/// </summary>
		public static implicit operator EntityParameterCollection(ClrObject rObject)
		{
			return rObject == (ClrObject)null ? (EntityParameterCollection)null : new EntityParameterCollection((global::System.Data.EntityClient.EntityParameterCollection)ClrUtils.UnwrapObject(rObject));
		}

		public static implicit operator ClrObject(EntityParameterCollection entityParameterCollection)
		{
			return entityParameterCollection == null ? (ClrObject)null : ClrUtils.AsClrObject(entityParameterCollection._EntityParameterCollection);
		}

		[DispId(0)]
		public Int32 Count => _EntityParameterCollection.Count;

		[DispId(1)]
		public Boolean IsFixedSize => _EntityParameterCollection.IsFixedSize;

		[DispId(2)]
		public Boolean IsReadOnly => _EntityParameterCollection.IsReadOnly;

		[DispId(3)]
		public Boolean IsSynchronized => _EntityParameterCollection.IsSynchronized;

		[DispId(4)]
		public Object SyncRoot => _EntityParameterCollection.SyncRoot;

		[DispId(5)]
		public ClrObject SyncRoot_ => ClrUtils.AsClrObject(_EntityParameterCollection.SyncRoot);

		/// <summary>
		/// The getter turns the inner parameter into a new wrapper, and the setter turns the
		/// wrapper back into its inner parameter. For example, with p = c[0] and q = c[0], p and q
		/// are different wrappers, yet after p.Size = 10, q.Size reads 10.
		/// </summary>
		[DispId(6)]
		public EntityParameter this[Int32 index]
		{
			get { return _EntityParameterCollection[index]; }
			set { _EntityParameterCollection[index] = value; }
		}

		[DispId(7)]
		public EntityParameter this[String parameterName]
		{
			get { return _EntityParameterCollection[parameterName]; }
			set { _EntityParameterCollection[parameterName] = value; }
		}

		/// <summary>
		/// Returns the index reported by the inner Add; the EntityParameter overload below returns
		/// the added parameter instead.
		/// </summary>
		[DispId(8)]
		public Int32 Add(Object value)
		{
			return _EntityParameterCollection.Add(ClrUtils.UnwrapObject(value));
		}

		[DispId(9)]
		public Int32 Add(ClrObject value)
		{
			return _EntityParameterCollection.Add(ClrUtils.UnwrapObject(value));
		}

		[DispId(10)]
		public IEnumerator GetEnumerator()
		{
			return ClrUtils.Wrap<IEnumerator>(_EntityParameterCollection.GetEnumerator());
		}

		/// <summary>
		/// A string argument binds here rather than to IndexOf(object), because String is the exact
		/// match; the same rule picks Contains(String) and RemoveAt(String), which also work by
		/// name.
		/// </summary>
		[DispId(11)]
		public Int32 IndexOf(String parameterName)
		{
			return _EntityParameterCollection.IndexOf(parameterName);
		}


		// EntityParameterCollection



		[DispId(12)]
		public EntityParameter Add(EntityParameter value)
		{
			return _EntityParameterCollection.Add((global::System.Data.EntityClient.EntityParameter)value);
		}

		/// <summary>
		/// values is converted to System.Array for the call; the EntityParameterArray overload
		/// converts to EntityParameter[] instead.
		/// </summary>
		[DispId(13)]
		public void AddRange(Array values)
		{
			_EntityParameterCollection.AddRange((global::System.Array)values);
		}

		[DispId(14)]
		public void Clear()
		{
			_EntityParameterCollection.Clear();
		}

		[DispId(15)]
		public Boolean Contains(object value)
		{
			return _EntityParameterCollection.Contains(ClrUtils.UnwrapObject(value));
		}

		[DispId(16)]
		public Boolean Contains(ClrObject value)
		{
			return _EntityParameterCollection.Contains(ClrUtils.UnwrapObject(value));
		}

		[DispId(17)]
		public void CopyTo(Array array, Int32 index)
		{
			_EntityParameterCollection.CopyTo((global::System.Array)array, index);
		}

		[DispId(18)]
		public Int32 IndexOf(object value)
		{
			return _EntityParameterCollection.IndexOf(ClrUtils.UnwrapObject(value));
		}

		[DispId(19)]
		public Int32 IndexOf(ClrObject value)
		{
			return _EntityParameterCollection.IndexOf(ClrUtils.UnwrapObject(value));
		}

		/// <summary>
		/// value goes through ClrUtils.UnwrapObject. An argument typed as EntityParameter binds to
		/// the Insert overload further down instead, which converts it with the implicit operator.
		/// </summary>
		[DispId(20)]
		public void Insert(Int32 index, object value)
		{
			_EntityParameterCollection.Insert(index, ClrUtils.UnwrapObject(value));
		}

		[DispId(21)]
		public void Insert(Int32 index, ClrObject value)
		{
			_EntityParameterCollection.Insert(index, ClrUtils.UnwrapObject(value));
		}

		[DispId(22)]
		public void Remove(object value)
		{
			_EntityParameterCollection.Remove(ClrUtils.UnwrapObject(value));
		}

		[DispId(23)]
		public void Remove(ClrObject value)
		{
			_EntityParameterCollection.Remove(ClrUtils.UnwrapObject(value));
		}

		[DispId(24)]
		public void RemoveAt(Int32 index)
		{
			_EntityParameterCollection.RemoveAt(index);
		}

		[DispId(25)]
		public void RemoveAt(String parameterName)
		{
			_EntityParameterCollection.RemoveAt(parameterName);
		}

		/// <summary>
		/// The inner collection creates and adds a parameter holding the unwrapped value; it comes
		/// back in a new wrapper that shares that parameter with the collection.
		/// </summary>
		[DispId(26)]
		public EntityParameter AddWithValue(String parameterName, object value)
		{
			return _EntityParameterCollection.AddWithValue(parameterName, ClrUtils.UnwrapObject(value));
		}

		[DispId(27)]
		public EntityParameter AddWithValue(String parameterName, ClrObject value)
		{
			return _EntityParameterCollection.AddWithValue(parameterName, ClrUtils.UnwrapObject(value));
		}

		/// <summary>
		/// Builds the parameter from name and type inside the inner collection, so setting Value on
		/// the returned wrapper changes the parameter the collection holds.
		/// </summary>
		[DispId(28)]
		public EntityParameter Add(String parameterName, DbType dbType)
		{
			return _EntityParameterCollection.Add(parameterName, dbType);
		}

		[DispId(29)]
		public EntityParameter Add(String parameterName, DbType dbType, Int32 size)
		{
			return _EntityParameterCollection.Add(parameterName, dbType, size);
		}

		[DispId(30)]
		public void AddRange(EntityParameterArray values)
		{
			_EntityParameterCollection.AddRange((global::System.Data.EntityClient.EntityParameter[])values);
		}

		[DispId(31)]
		public Boolean Contains(String parameterName)
		{
			return _EntityParameterCollection.Contains(parameterName);
		}

		[DispId(32)]
		public void CopyTo(EntityParameterArray array, Int32 index)
		{
			_EntityParameterCollection.CopyTo((global::System.Data.EntityClient.EntityParameter[])array, index);
		}

		[DispId(33)]
		public Int32 IndexOf(EntityParameter value)
		{
			return _EntityParameterCollection.IndexOf((global::System.Data.EntityClient.EntityParameter)value);
		}

		[DispId(34)]
		public void Insert(int index, EntityParameter value)
		{
			_EntityParameterCollection.Insert(index, (global::System.Data.EntityClient.EntityParameter)value);
		}

		[DispId(35)]
		public void Remove(EntityParameter value)
		{
			_EntityParameterCollection.Remove((global::System.Data.EntityClient.EntityParameter)value);
		}


		// System.MarshalByRefObject



		[DispId(36)]
		public object GetLifetimeService()
		{
			return _EntityParameterCollection.GetLifetimeService();
		}

		[DispId(37)]
		public ClrObject GetLifetimeService_()
		{
			return ClrUtils.AsClrObject(_EntityParameterCollection.GetLifetimeService());
		}

		[DispId(38)]
		public object InitializeLifetimeService()
		{
			return _EntityParameterCollection.InitializeLifetimeService();
		}

		[DispId(39)]
		public ClrObject InitializeLifetimeService_()
		{
			return ClrUtils.AsClrObject(_EntityParameterCollection.InitializeLifetimeService());
		}

		[DispId(40)]
		public ObjRef CreateObjRef(Type requestedType)
		{
			return (ObjRef)_EntityParameterCollection.CreateObjRef((global::System.Type)requestedType);
		}


		// System.Object



		[DispId(41)]
		public override String ToString()
		{
			return _EntityParameterCollection.ToString();
		}

		/// <summary>
		/// Compares the inner collection with obj after ClrUtils.UnwrapObject; GetHashCode below
		/// comes from the same inner collection, keeping the two in step.
		/// </summary>
		[DispId(42)]
		public override Boolean Equals(object obj)
		{
			return _EntityParameterCollection.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(43)]
		public Boolean Equals(ClrObject obj)
		{
			return _EntityParameterCollection.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(44)]
		public override Int32 GetHashCode()
		{
			return _EntityParameterCollection.GetHashCode();
		}


		// EntityClientWrapper



		[DispId(45)]
		public DbParameterCollection AsDbParameterCollection()
		{
			return ClrUtils.Wrap<DbParameterCollection>(_EntityParameterCollection);
		}

		[DispId(46)]
		public IDataParameterCollection AsIDataParameterCollection()
		{
			return ClrUtils.Wrap<IDataParameterCollection>(_EntityParameterCollection);
		}

		[DispId(47)]
		public IList AsIList()
		{
			return ClrUtils.Wrap<IList>(_EntityParameterCollection);
		}

		[DispId(48)]
		public ICollection AsICollection()
		{
			return ClrUtils.Wrap<ICollection>(_EntityParameterCollection);
		}
		[DispId(49)]
		public IEnumerable AsIEnumerable()
		{
			return ClrUtils.Wrap<IEnumerable>(_EntityParameterCollection);
		}

		/// <summary>
		/// Reports the inner collection's runtime type, whereas GetWrappedType reports this wrapper
		/// class's own type through base.GetType().
		/// </summary>
		[DispId(50)]
		public Type GetType()
		{
			return (Type)_EntityParameterCollection.GetType();
		}

		[DispId(51)]
		public Type GetWrappedType()
		{
			return (Type)base.GetType();
		}

		[DispId(52)]
		public object Unwrap()
		{
			return _EntityParameterCollection;
		}

		[DispId(53)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_EntityParameterCollection);
		}

		[DispId(54)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_EntityParameterCollection);
		}
	}
}
