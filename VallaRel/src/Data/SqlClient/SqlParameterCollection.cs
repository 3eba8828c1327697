using System;
using System.Runtime.InteropServices;
using VallaRel.Collections;
using VallaRel.Common;
using VallaRel.Data.Common;
using VallaRel.Runtime.Remoting;

namespace VallaRel.Data.SqlClient
{
	/// <summary>
	/// Wraps a native SqlParameterCollection for COM and script clients. Every member forwards to
	/// the wrapped instance, and the DispId values form the dispatch contract. Renumbering, reusing
	/// or reordering them breaks late-bound callers that bind by id.
	/// </summary>
	public class SqlParameterCollection : IClrObject
	{
		/// <summary>
		/// Set only by the constructor and never reassigned. A wrapper built from null keeps null
		/// here, so every member then throws on use.
		/// </summary>
		private System.Data.SqlClient.SqlParameterCollection _SqlParameterCollection;
		public	SqlParameterCollection(System.Data.SqlClient.SqlParameterCollection sqlParameterCollection)			
			{				
				_SqlParameterCollection = sqlParameterCollection;
			}

		/// <summary>
		/// Accepts the library's DbParameterCollection wrapper and unwraps it to the native type
		/// before chaining. If the wrapped object is not a native SqlParameterCollection,
		/// ClrUtils.UnWrap decides the outcome.
		/// </summary>
		public	SqlParameterCollection(VallaRel.Data.Common.DbParameterCollection dbparametercollection ):this(ClrUtils.UnWrap<System.Data.SqlClient.SqlParameterCollection>(dbparametercollection))
			{
				
			}

		public static implicit operator SqlParameterCollection(System.Data.SqlClient.SqlParameterCollection sqlParameterCollection)
			{
			// A null native collection maps to a null wrapper rather than to a wrapper around
			// null, so null survives a round trip.
			if(sqlParameterCollection != null ){return new SqlParameterCollection(sqlParameterCollection);}
			return null;
			}


		public static implicit operator System.Data.SqlClient.SqlParameterCollection(SqlParameterCollection sqlParameterCollection)
			{
			
			// Returns the same native instance the wrapper holds. Changes made through either side
			// are visible to the other.
			if (sqlParameterCollection != null) {return sqlParameterCollection._SqlParameterCollection;}
			return null;
			}


		public static implicit operator SqlParameterCollection(ClrObject rObject)
			{
			
			if(rObject!=null)
					{
					// The cast throws InvalidCastException when the ClrObject holds anything other
					// than a native SqlParameterCollection.
					return new SqlParameterCollection((System.Data.SqlClient.SqlParameterCollection) ClrUtils.UnwrapObject(rObject));
					}	
				return null;
			}


		public static implicit operator ClrObject(SqlParameterCollection sqlParameterCollection)
			{
			// Re-wraps the native collection as a ClrObject, not this wrapper, so callers receive
			// the generic handle form.
			if (sqlParameterCollection != null) { return ClrUtils.AsClrObject(sqlParameterCollection._SqlParameterCollection); }
			return null;
			}


		//CnTypeInfo[Integer CLR Property] get_Item -->	0.Default
		[DispId(0)]
		public SqlParameter this[int index]
			{
			// DispId 0 makes this the default member, so a script call such as params(0) resolves
			// here. The cast goes through SqlParameter's implicit operator, so a null entry comes
			// back as null.
			get	{return (SqlParameter) _SqlParameterCollection[index];}
			// The implicit operator unwraps the value. A null wrapper stores null in the native
			// collection.
			set	{_SqlParameterCollection[index] = (System.Data.SqlClient.SqlParameter) value;}
			}


		//CnTypeInfo[String CLR Property] get_Item -->	0.Default
		[DispId(1)]
		public SqlParameter this[string parameterName]
			{
			// Looks up by parameter name. Only the integer indexer holds DispId 0, so late-bound
			// default access by name does not reach this member.
			get	{return (SqlParameter) _SqlParameterCollection[parameterName];}
			set	{_SqlParameterCollection[parameterName] = (System.Data.SqlClient.SqlParameter) value;}
			}


		//CnTypeInfo[CLR Get Property	] Count		 -->	 Integer
		[DispId(2)]
		public int Count => 			_SqlParameterCollection.Count;



		//CnTypeInfo[CLR Get Property	] IsFixedSize -->	 Boolean
		[DispId(3)]
		public bool IsFixedSize => 			_SqlParameterCollection.IsFixedSize;



		//CnTypeInfo[CLR Get Property	] IsReadOnly -->	 Boolean
		[DispId(4)]
		public bool IsReadOnly => 			_SqlParameterCollection.IsReadOnly;



		//CnTypeInfo[CLR Get Property	] IsSynchronized -->	 Boolean
		[DispId(5)]
		public bool IsSynchronized => 			_SqlParameterCollection.IsSynchronized;



		//CnTypeInfo[CLR Get Property	] SyncRoot	 -->	 Object
		[DispId(6)]
		public object SyncRoot => 			_SqlParameterCollection.SyncRoot;


		//CnTypeInfo[CLR Get Property	] SyncRoot	 -->	 ClrObject
		[DispId(7)]
		public ClrObject SyncRoot_ => 			ClrUtils.AsClrObject(_SqlParameterCollection.SyncRoot);



		//CnTypeInfo[One Parameter Function	] Add	Add SqlParameter -->	SqlParameter
		[DispId(8)]
		public SqlParameter Add(SqlParameter value)
			{
			// Add takes and returns native parameters. Both directions pass through the implicit
			// operators, so the result is a new wrapper, not the argument object itself.
			return (SqlParameter) _SqlParameterCollection.Add((System.Data.SqlClient.SqlParameter) value);
			}


		//CnTypeInfo[Two Parameter Function] 	AddWithValue	Add SqlParameter -->	SqlParameter
		[DispId(9)]
		public SqlParameter AddWithValue(String parameterName,object value)
			{
			// The value is unwrapped first. The native collection then receives the underlying CLR
			// value rather than a wrapper, which could not be mapped to a SQL type.
			return (SqlParameter) _SqlParameterCollection.AddWithValue(parameterName,ClrUtils.UnwrapObject(value));
			}


		//CnTypeInfo[Two Parameter Function] 	AddWithValue	Add SqlParameter -->	SqlParameter
		[DispId(10)]
		public SqlParameter AddWithValue(String parameterName,ClrObject value)
			{
			// This is the ClrObject overload of the form above. Both overloads exist so that COM
			// clients holding either form bind to a distinct DispId.
			return (SqlParameter) _SqlParameterCollection.AddWithValue(parameterName,ClrUtils.UnwrapObject(value));
			}


		//CnTypeInfo[Two Parameter Function	] Add	Add SqlParameter -->	SqlParameter
		[DispId(11)]
		public SqlParameter Add(String parameterName,System.Data.SqlDbType sqlDbType)
			{
			return (SqlParameter) _SqlParameterCollection.Add(parameterName,sqlDbType);
			}


		//CnTypeInfo[Three Parameter Function] 	Add	Add SqlParameter -->	SqlParameter
		[DispId(12)]
		public SqlParameter Add(String parameterName,System.Data.SqlDbType sqlDbType,Int32 size)
			{
			return (SqlParameter) _SqlParameterCollection.Add(parameterName,sqlDbType,size);
			}


		//CnTypeInfo[Four Parameter Function] 	Add	Add SqlParameter -->		SqlParameter
		[DispId(13)]
		public SqlParameter Add(String parameterName,System.Data.SqlDbType sqlDbType,Int32 size,string sourceColumn)
			{
			return (SqlParameter) _SqlParameterCollection.Add(parameterName,sqlDbType,size,sourceColumn);
			}


		//CnTypeInfo[One Parameter Function	] AddRange
		[DispId(14)]
		public void AddRange(SqlParameterArray values)
			{
			// SqlParameterArray must convert to a native SqlParameter[]. That conversion is
			// defined on SqlParameterArray.
			_SqlParameterCollection.AddRange((System.Data.SqlClient.SqlParameter[]) values);
			}


		//CnTypeInfo[One Parameter Function	] Contains	Contains as string -->	Boolean
		[DispId(15)]
		public bool Contains(string value)
			{
			return _SqlParameterCollection.Contains(value);
			}


		//CnTypeInfo[One Parameter Function	] Contains	Contains as SqlParameter -->	Boolean
		[DispId(16)]
		public bool Contains(SqlParameter value)
			{
			return _SqlParameterCollection.Contains((System.Data.SqlClient.SqlParameter) value);
			}


		//CnTypeInfo[One input, One output Parameter Function] 	CopyTo  -->	 Void
		[DispId(17)]
		public void CopyTo(SqlParameterArray array,int index)
			{
			// The destination array needs room from index onward. The native CopyTo throws
			// otherwise.
			_SqlParameterCollection.CopyTo((System.Data.SqlClient.SqlParameter[]) array,index);
			}


		//CnTypeInfo[One Parameter Function	] IndexOf	-->	 Integer
		[DispId(18)]
		public int IndexOf(SqlParameter value)
			{
			return _SqlParameterCollection.IndexOf((System.Data.SqlClient.SqlParameter) value);
			}


		//CnTypeInfo[Two Parameter Function	] Insert	-->	 Void
		[DispId(19)]
		public void Insert(int index,SqlParameter value)
			{
			_SqlParameterCollection.Insert(index,(System.Data.SqlClient.SqlParameter) value);
			}


		//CnTypeInfo[One Parameter Function	] Remove	-->	 Void
		[DispId(20)]
		public void Remove(SqlParameter value)
			{
			_SqlParameterCollection.Remove((System.Data.SqlClient.SqlParameter) value);
			}


		//CnTypeInfo[One Parameter Function	] Add	As Object	-->	 Integer
		[DispId(21)]
		public Int32 Add(object value)
			{
			// The untyped overloads return the native list index, not a parameter. The unwrapped
			// value still has to be a native SqlParameter for the native collection to accept it.
			return _SqlParameterCollection.Add(ClrUtils.UnwrapObject(value));
			}


		//CnTypeInfo[One Parameter Function	] Add	As ClrObject	-->	 Integer
		[DispId(22)]
		public Int32 Add(ClrObject value)
			{
			return _SqlParameterCollection.Add(ClrUtils.UnwrapObject(value));
			}


		//CnTypeInfo[One Parameter Function	] AddRange
		[DispId(23)]
		public void AddRange(Array values)
			{
			// Takes a plain Array and forwards it unchanged. The elements must already be native
			// parameters, because nothing here unwraps them.
			_SqlParameterCollection.AddRange((System.Array) values);
			}


		//CnTypeInfo[No Parameter Function] 	Clear	-->	 Void
		[DispId(24)]
		public void Clear()
			{
			_SqlParameterCollection.Clear();
			}


		//CnTypeInfo[One Parameter Function	] Contains	Contains as object -->	Boolean
		[DispId(25)]
		public bool Contains(object value)
			{
			return _SqlParameterCollection.Contains(ClrUtils.UnwrapObject(value));
			}


		//CnTypeInfo[One Parameter Function	] Contains	Contains as ClrObject -->	Boolean
		[DispId(26)]
		public bool Contains(ClrObject value)
			{
			return _SqlParameterCollection.Contains(ClrUtils.UnwrapObject(value));
			}


		//CnTypeInfo[One input, One output Parameter Function] 	CopyTo  -->	 Void
		[DispId(27)]
		public void CopyTo(Array array,int index)
			{
			// Elements are copied as native objects. They are not wrapped.
			_SqlParameterCollection.CopyTo((System.Array) array,index);
			}


		//CnTypeInfo[No Parameter Function] 	GetEnumerator	-->	VallaRel.Collections.IEnumerator
		[DispId(28)]
		public IEnumerator GetEnumerator()
			{
			// The native enumerator is wrapped, so script clients iterating the result receive
			// native SqlParameter items, not SqlParameter wrappers.
			return ClrUtils.Wrap<IEnumerator>(_SqlParameterCollection.GetEnumerator());
			}


		//CnTypeInfo[One Parameter Function	] IndexOf	-->	 Integer
		[DispId(29)]
		public int IndexOf(string parameterName)
			{
			// Returns -1 when no parameter has this name.
			return _SqlParameterCollection.IndexOf(parameterName);
			}


		//CnTypeInfo[One Parameter Function	] IndexOf  As object	-->	 Integer
		[DispId(30)]
		public int IndexOf(object value)
			{
			return _SqlParameterCollection.IndexOf(ClrUtils.UnwrapObject(value));
			}


		//CnTypeInfo[One Parameter Function	] IndexOf  As ClrObject	-->	 Integer
		[DispId(31)]
		public int IndexOf(ClrObject value)
			{
			return _SqlParameterCollection.IndexOf(ClrUtils.UnwrapObject(value));
			}


		//CnTypeInfo[Two Parameter Function	] Insert	-->	 Void
		[DispId(32)]
		public void Insert(int index,object value)
			{
			_SqlParameterCollection.Insert(index,ClrUtils.UnwrapObject(value));
			}


		//CnTypeInfo[Two Parameter Function	] Insert As ClrObject	-->	 Void
		[DispId(33)]
		public void Insert(int index,ClrObject value)
			{
			_SqlParameterCollection.Insert(index,ClrUtils.UnwrapObject(value));
			}


		//CnTypeInfo[One Parameter Function	] Remove As Object	-->	 Void
		[DispId(34)]
		public void Remove(object value)
			{
			_SqlParameterCollection.Remove(ClrUtils.UnwrapObject(value));
			}


		//CnTypeInfo[One Parameter Function	] Remove As CLR Object -->	 Void
		[DispId(35)]
		public void Remove(ClrObject value)
			{
			_SqlParameterCollection.Remove(ClrUtils.UnwrapObject(value));
			}


		//CnTypeInfo[One Parameter Function	] RemoveAt	-->	 Void
		[DispId(36)]
		public void RemoveAt(int index)
			{
			_SqlParameterCollection.RemoveAt(index);
			}


		//CnTypeInfo[One Parameter Function	] RemoveAt	-->	 Void
		[DispId(37)]
		public void RemoveAt(string parameterName)
			{
			// Removes by name. The native collection throws when the name is absent.
			_SqlParameterCollection.RemoveAt(parameterName);
			}


		//CnTypeInfo[No Parameter Function] 	GetLifetimeService As IDual-->	 Object
		[DispId(38)]
		public object GetLifetimeService()
			{
			return _SqlParameterCollection.GetLifetimeService();
			}


		//CnTypeInfo[No Parameter Function] 	GetLifetimeService As Sxs CLR Object-->	 Object
		[DispId(39)]
		public ClrObject GetLifetimeService_()
			{
			return ClrUtils.AsClrObject(_SqlParameterCollection.GetLifetimeService());
			}


		//CnTypeInfo[No Parameter Function] 	InitializeLifetimeService As IDual-->	 Object
		[DispId(40)]
		public object InitializeLifetimeService()
			{
			return _SqlParameterCollection.InitializeLifetimeService();
			}


		//CnTypeInfo[No Parameter Function] 	InitializeLifetimeService As Sxs CLR Object-->	 Object
		[DispId(41)]
		public ClrObject InitializeLifetimeService_()
			{
			return ClrUtils.AsClrObject(_SqlParameterCollection.InitializeLifetimeService());
			}


		//CnTypeInfo[One Parameter Function with Return Type Coercion] CreateObjRef
		[DispId(42)]
		public ObjRef CreateObjRef(Type requestedType)
			{
			// The returned native ObjRef is converted through the library's ObjRef type.
			return (ObjRef) _SqlParameterCollection.CreateObjRef((System.Type) requestedType);
			}


		//CnTypeInfo[No Parameter Function] 	ToString	-->	 String
		[DispId(43)]
		public override string ToString()
			{
			return _SqlParameterCollection.ToString();
			}


		//CnTypeInfo[One Parameter Function	] Equals	-->	 Boolean
		[DispId(44)]
		public override bool Equals(object obj)
			{
			// Equality and hashing delegate to the native instance. Two wrappers around the same
			// collection therefore compare equal, and a wrapper equals its unwrapped native
			// object.
			return _SqlParameterCollection.Equals(ClrUtils.UnwrapObject(obj));
			}


		//CnTypeInfo[One Parameter Function	] Equals	-->	 Boolean
		[DispId(45)]
		public bool Equals(ClrObject obj)
			{
			return _SqlParameterCollection.Equals(ClrUtils.UnwrapObject(obj));
			}


		//CnTypeInfo[No Parameter Function] 	GetHashCode	-->	 Integer
		[DispId(46)]
		public override int GetHashCode()
			{
			return _SqlParameterCollection.GetHashCode();
			}


		//DbParameterCollection
		[DispId(47)]
		public VallaRel.Data.Common.DbParameterCollection AsDbParameterCollection()
			{
			// Re-wraps the same native instance under another interface view. No copy is made, so
			// edits through any view affect this collection.
			return ClrUtils.Wrap<VallaRel.Data.Common.DbParameterCollection> (_SqlParameterCollection);
			}
			

		[DispId(48)]
		public IDataParameterCollection AsIDataParameterCollection()
			{
			return ClrUtils.Wrap<IDataParameterCollection> (_SqlParameterCollection);
			}
			

		[DispId(49)]
		public VallaRel.Collections.IList AsIList()
			{
			return ClrUtils.Wrap<VallaRel.Collections.IList> (_SqlParameterCollection);
			}
			

		[DispId(50)]
		public VallaRel.Collections.ICollection AsICollection()
			{
			return ClrUtils.Wrap<VallaRel.Collections.ICollection> (_SqlParameterCollection);
			}
			

		[DispId(51)]
		public VallaRel.Collections.IEnumerable AsIEnumerable()
			{
			return ClrUtils.Wrap<VallaRel.Collections.IEnumerable> (_SqlParameterCollection);
			}
			
		
		/// <summary>
		/// Reports the native collection's type. This hides object.GetType, so callers see the
		/// wrapped type here.
		/// </summary>
		[DispId(52)]
		public Type GetType()
			{
			return (Type) _SqlParameterCollection.GetType();
			}
			



		//UnWrap Functions
		[DispId(53)]
		public Type GetWrappedType()
			{
			return (Type) base.GetType();
			}
			
		[DispId(54)]
		public object Unwrap()
			{
			// Exposes the wrapped native instance directly for IClrObject consumers.
			return _SqlParameterCollection;
			}
			
		[DispId(55)]
		public VallaRel.IntPtr AsPointer()
			{
			// The pointer refers to the native collection, not this wrapper.
			return ClrUtils.AsPointer(_SqlParameterCollection);
			}
			
		[DispId(56)]
		public ClrObject AsClrObject()
			{
			return ClrUtils.AsClrObject (_SqlParameterCollection);
			}
	}
}
