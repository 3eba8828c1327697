/*
 * Wraps a System.Data.EntityClient.EntityParameter and gives each member a fixed DispId, so
 * late-bound COM callers can reach it by dispatch number. Each wrapper holds one inner parameter.
 * Its constructors either build a new one from the given arguments or adopt an existing one, and
 * the members forward to that instance. The implicit conversions move between the wrapper, the
 * inner type and ClrObject, and map null to null. Wrapping makes a fresh wrapper each time, while
 * unwrapping returns the stored instance, so several wrappers can share one parameter. Members
 * ending in an underscore are ClrObject-typed twins of the same member without it, and pass values
 * through ClrUtils.
 */
using System;
using System.Data;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Data.Common;
using VallaRel.Data.Metadata.Edm;
using VallaRel.Runtime.Remoting;

namespace VallaRel.Data.EntityClient
{
	public class EntityParameter : IClrObject
	{
		/// <summary>
		/// The one wrapped parameter. Only the constructors assign it, so every property write
		/// lands on this instance and is seen by any other wrapper holding the same object.
		/// </summary>
		private global::System.Data.EntityClient.EntityParameter _EntityParameter;

		/// <summary>
		/// Adopts the given parameter as is, with no copy and no null check; with null, later
		/// members that touch it throw NullReferenceException.
		/// </summary>
		public EntityParameter(global::System.Data.EntityClient.EntityParameter entityParameter)
		{
			_EntityParameter = entityParameter;
		}
		public EntityParameter()
		{
			_EntityParameter = new global::System.Data.EntityClient.EntityParameter();
		}
		public EntityParameter(string parameterName, DbType dbType)
		{
			_EntityParameter = new global::System.Data.EntityClient.EntityParameter(parameterName, dbType);
		}
		public EntityParameter(string parameterName, DbType dbType, int size)
		{
			_EntityParameter = new global::System.Data.EntityClient.EntityParameter(parameterName, dbType, size);
		}
		public EntityParameter(string parameterName, DbType dbType, int size, string sourceColumn)
		{
			_EntityParameter = new global::System.Data.EntityClient.EntityParameter(parameterName, dbType, size, sourceColumn);
		}
		/// <summary>
		/// Sets every option at once and passes value as given; the next overload takes a ClrObject
		/// and runs it through ClrUtils.UnwrapObject first.
		/// </summary>
		public EntityParameter(string parameterName, DbType dbType, int size, ParameterDirection direction, bool isNullable, byte precision, byte scale, string sourceColumn, DataRowVersion sourceVersion, Object value)
		{
			_EntityParameter = new global::System.Data.EntityClient.EntityParameter(parameterName, dbType, size, direction, isNullable, precision, scale, sourceColumn, sourceVersion, value);
		}
		public EntityParameter(string parameterName, DbType dbType, int size, ParameterDirection direction, bool isNullable, byte precision, byte scale, string sourceColumn, DataRowVersion sourceVersion, ClrObject value)
		{
			_EntityParameter = new global::System.Data.EntityClient.EntityParameter(parameterName, dbType, size, direction, isNullable, precision, scale, sourceColumn, sourceVersion, ClrUtils.UnwrapObject(value));
		}
		/// <summary>
		/// Recovers the inner parameter from a DbParameter wrapper with ClrUtils.UnWrap, then
		/// adopts it through the first constructor, so both wrappers share one parameter.
		/// </summary>
		public EntityParameter(DbParameter dbparameter):this(ClrUtils.UnWrap<global::System.Data.EntityClient.EntityParameter>(dbparameter))
		{
		}
		/// <summary>
		/// Builds a new wrapper on every conversion, so converting the same parameter twice gives
		/// two wrappers that are not reference-equal but share state.
		/// </summary>
		public static implicit operator EntityParameter(global::System.Data.EntityClient.EntityParameter entityParameter)
		{
			return entityParameter == null ? (EntityParameter)null : new EntityParameter(entityParameter);
		}

		public static implicit operator global::System.Data.EntityClient.EntityParameter(EntityParameter entityParameter)
		{
			return entityParameter == null ? (global::System.Data.EntityClient.EntityParameter)null : entityParameter._EntityParameter;
		}

		/// <summary>
		/// The unwrapped object is cast to the inner type, so a ClrObject holding anything else
		/// throws InvalidCastException.
		/// </summary>
		public static implicit operator EntityParameter(ClrObject rObject)
		{
			return rObject == (ClrObject)null ? (EntityParameter)null : new EntityParameter((global::System.Data.EntityClient.EntityParameter)ClrUtils.UnwrapObject(rObject));
		}

		public static implicit operator ClrObject(EntityParameter entityParameter)
		{
			return entityParameter == null ? (ClrObject)null : ClrUtils.AsClrObject(entityParameter._EntityParameter);
		}

		/// <summary>
		/// Members 0 to 7 go through the DbParameter base type; the cast only selects the member,
		/// and reads and writes still act on _EntityParameter.
		/// </summary>
		[DispId(0)]
		public ParameterDirection Direction
		{
			get { return ((global::System.Data.Common.DbParameter)_EntityParameter).Direction; }
			set { ((global::System.Data.Common.DbParameter)_EntityParameter).Direction = value; }
		}

		[DispId(1)]
		public Boolean IsNullable
		{
			get { return ((global::System.Data.Common.DbParameter)_EntityParameter).IsNullable; }
			set { ((global::System.Data.Common.DbParameter)_EntityParameter).IsNullable = value; }
		}

		[DispId(2)]
		public Int32 Size
		{
			get { return ((global::System.Data.Common.DbParameter)_EntityParameter).Size; }
			set { ((global::System.Data.Common.DbParameter)_EntityParameter).Size = value; }
		}

		[DispId(3)]
		public String SourceColumn
		{
			get { return ((global::System.Data.Common.DbParameter)_EntityParameter).SourceColumn; }
			set { ((global::System.Data.Common.DbParameter)_EntityParameter).SourceColumn = value; }
		}

		[DispId(4)]
		public Boolean SourceColumnNullMapping
		{
			get { return ((global::System.Data.Common.DbParameter)_EntityParameter).SourceColumnNullMapping; }
			set { ((global::System.Data.Common.DbParameter)_EntityParameter).SourceColumnNullMapping = value; }
		}

		[DispId(5)]
		public DataRowVersion SourceVersion
		{
			get { return ((global::System.Data.Common.DbParameter)_EntityParameter).SourceVersion; }
			set { ((global::System.Data.Common.DbParameter)_EntityParameter).SourceVersion = value; }
		}

		[DispId(6)]
		public String ParameterName
		{
			get { return ((global::System.Data.Common.DbParameter)_EntityParameter).ParameterName; }
			set { ((global::System.Data.Common.DbParameter)_EntityParameter).ParameterName = value; }
		}

		[DispId(7)]
		public DbType DbType
		{
			get { return ((global::System.Data.Common.DbParameter)_EntityParameter).DbType; }
			set { ((global::System.Data.Common.DbParameter)_EntityParameter).DbType = value; }
		}

		[DispId(8)]
		public EdmType EdmType
		{
			get { return _EntityParameter.EdmType; }
			set { _EntityParameter.EdmType = value; }
		}

		[DispId(9)]
		public Byte Precision
		{
			get { return _EntityParameter.Precision; }
			set { _EntityParameter.Precision = value; }
		}

		[DispId(10)]
		public Byte Scale
		{
			get { return _EntityParameter.Scale; }
			set { _EntityParameter.Scale = value; }
		}

		[DispId(11)]
		public Object Value
		{
			get { return ((global::System.Data.Common.DbParameter)_EntityParameter).Value; }
			set { ((global::System.Data.Common.DbParameter)_EntityParameter).Value = value; }
		}

		/// <summary>
		/// Shares its slot with Value. The getter returns the current value as a ClrObject, and the
		/// setter unwraps a ClrObject before storing it, so Value then reads back whatever
		/// ClrUtils.UnwrapObject produced.
		/// </summary>
		[DispId(12)]
		public ClrObject Value_
		{
			get => ClrUtils.AsClrObject(((global::System.Data.Common.DbParameter)_EntityParameter).Value);
			set => ((global::System.Data.Common.DbParameter)_EntityParameter).Value = ClrUtils.UnwrapObject(value);
		}


		// System.Object



		[DispId(13)]
		public override String ToString()
		{
			return _EntityParameter.ToString();
		}


		// System.Data.Common.DbParameter



		[DispId(14)]
		public void ResetDbType()
		{
			_EntityParameter.ResetDbType();
		}


		// System.MarshalByRefObject



		[DispId(15)]
		public object GetLifetimeService()
		{
			return _EntityParameter.GetLifetimeService();
		}

		[DispId(16)]
		public ClrObject GetLifetimeService_()
		{
			return ClrUtils.AsClrObject(_EntityParameter.GetLifetimeService());
		}

		[DispId(17)]
		public object InitializeLifetimeService()
		{
			return _EntityParameter.InitializeLifetimeService();
		}

		[DispId(18)]
		public ClrObject InitializeLifetimeService_()
		{
			return ClrUtils.AsClrObject(_EntityParameter.InitializeLifetimeService());
		}

		/// <summary>
		/// requestedType is converted to System.Type for the inner call, and the result is
		/// converted back to ObjRef.
		/// </summary>
		[DispId(19)]
		public ObjRef CreateObjRef(Type requestedType)
		{
			return (ObjRef)_EntityParameter.CreateObjRef((global::System.Type)requestedType);

		}


		// System.Object



		[DispId(20)]
		public override Boolean Equals(object obj)
		{
			return _EntityParameter.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(21)]
		public Boolean Equals(ClrObject obj)
		{
			return _EntityParameter.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(22)]
		public override Int32 GetHashCode()
		{
			return _EntityParameter.GetHashCode();

		}


		// EntityClientWrapper



		[DispId(23)]
		public DbParameter AsDbParameter()
		{
			return ClrUtils.Wrap<DbParameter>(_EntityParameter);
		}

		[DispId(24)]
		public IDbDataParameter AsIDbDataParameter()
		{
			return ClrUtils.Wrap<IDbDataParameter>(_EntityParameter);
		}

		[DispId(25)]
		public IDataParameter AsIDataParameter()
		{
			return ClrUtils.Wrap<IDataParameter>(_EntityParameter);
		}


		/// <summary>
		/// Reports the inner parameter's runtime type, whereas GetWrappedType reports this wrapper
		/// class's own type through base.GetType().
		/// </summary>
		[DispId(26)]
		public Type GetType()
		{
			return (Type)_EntityParameter.GetType();
		}

		[DispId(27)]
		public Type GetWrappedType()
		{
			return (Type)base.GetType();
		}

		/// <summary>
		/// Returns the inner parameter itself rather than a copy, so changes made through it show
		/// through this wrapper.
		/// </summary>
		[DispId(28)]
		public object Unwrap()
		{
			return _EntityParameter;
		}

		[DispId(29)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_EntityParameter);
		}

		[DispId(30)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_EntityParameter);
		}
	}
}
