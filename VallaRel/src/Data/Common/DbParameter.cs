/*
 * Wraps a System.Data.Common.DbParameter for the VallaRel interop layer. The real parameter is
 * held in one private field that every property and method reads or writes. Property setters
 * change the wrapped parameter directly, so several wrappers over the same parameter stay in step.
 * Values that can be any object come in two forms: the plain object members pass them unchanged,
 * while the members ending in an underscore convert them to and from ClrObject. The As... methods
 * and implicit operators present the same stored parameter under other types.
 */
using System;
using System.Data;
using System.Data.SqlTypes;
using System.Data.Sql;
using System.Data.SqlClient;
using System.Runtime.InteropServices;
using System.Runtime.Remoting;
using System.Runtime.Versioning;
using System.Security;
using System.Security.Principal;
using VallaRel.Common;
using VallaRel.Data.Common;
using O = VallaRel.Data.Common.DbParameter;

namespace VallaRel.Data.Common
{
    /// <summary>
    /// Each public member has its own DispId, numbered 0 to 29. COM late-bound clients call members
    /// by these ids, so changing or reusing one sends existing callers to a different member.
    /// </summary>
    public class DbParameter : IClrObject
    {
        #region Fields

        /// <summary>
        /// The wrapped parameter, assigned only in the constructor. Nothing checks it for null, so
        /// a wrapper around null throws NullReferenceException as soon as a member calls into it.
        /// </summary>
        System.Data.Common.DbParameter _DbParameter;

        #endregion

        #region Constructors

        /// <summary>
        /// Stores the reference without copying. If the same parameter is also attached to a
        /// command, edits made through this wrapper are what the command sees.
        /// </summary>
        public DbParameter(System.Data.Common.DbParameter dbParameter)
        {
            this._DbParameter = dbParameter;
        }
        #endregion

        #region Operators

        /// <summary>
        /// Null converts to null in both directions. Any non-null parameter gets a new wrapper on
        /// every conversion, so wrappers are never reused.
        /// </summary>
        public static implicit operator O(System.Data.Common.DbParameter dbParameter) { return dbParameter != null ? new O(dbParameter) : null; }
        public static implicit operator System.Data.Common.DbParameter(O dbParameter) { return dbParameter != null ? dbParameter._DbParameter : null; }
        /// <summary>
        /// Unwraps the ClrObject and casts the result. If the unwrapped object is not a
        /// DbParameter, the cast throws InvalidCastException.
        /// </summary>
        public static implicit operator O(ClrObject rObject) { return rObject != null ? new O((System.Data.Common.DbParameter)ClrUtils.UnwrapObject(rObject)) : null; }
        /// <summary>
        /// Gives the same result as AsClrObject for a non-null wrapper.
        /// </summary>
        public static implicit operator ClrObject(O dbParameter) { return dbParameter != null ? dbParameter._DbParameter.AsClrObject() : null; }

        #endregion

        #region Properties

        /// <summary>@ms-help://MS.VSCC.v90/MS.MSDN.v90/MS.NETDEVFX.v20.en/MS.NETDEVFX.v20.DataRef/system.data.common/f/P_System_Data_Common_DbParameter_DbType.htm</summary>
        [DispId(0)]
        public DbType DbType
        {
            // Setting DbType fixes the type the framework parameter uses. ResetDbType below
            // returns it to its original setting.
            get { return _DbParameter.DbType; }
            set { _DbParameter.DbType = value; }
        }
        /// <summary>@ms-help://MS.VSCC.v90/MS.MSDN.v90/MS.NETDEVFX.v20.en/MS.NETDEVFX.v20.DataRef/system.data.common/f/P_System_Data_Common_DbParameter_Direction.htm</summary>
        [DispId(1)]
        public ParameterDirection Direction
        {
            // Direction decides whether the parameter sends a value in, receives one out, does
            // both, or receives a return value. Output values appear in Value after the command
            // runs.
            get { return _DbParameter.Direction; }
            set { _DbParameter.Direction = value; }
        }
        /// <summary>@ms-help://MS.VSCC.v90/MS.MSDN.v90/MS.NETDEVFX.v20.en/MS.NETDEVFX.v20.DataRef/system.data.common/f/P_System_Data_Common_DbParameter_IsNullable.htm</summary>
        [DispId(2)]
        public bool IsNullable
        {
            get { return _DbParameter.IsNullable; }
            set { _DbParameter.IsNullable = value; }
        }
        /// <summary>@ms-help://MS.VSCC.v90/MS.MSDN.v90/MS.NETDEVFX.v20.en/MS.NETDEVFX.v20.DataRef/system.data.common/f/P_System_Data_Common_DbParameter_ParameterName.htm</summary>
        [DispId(3)]
        public string ParameterName
        {
            get { return _DbParameter.ParameterName; }
            set { _DbParameter.ParameterName = value; }
        }
        /// <summary>@ms-help://MS.VSCC.v90/MS.MSDN.v90/MS.NETDEVFX.v20.en/MS.NETDEVFX.v20.DataRef/system.data.common/f/P_System_Data_Common_DbParameter_Precision.htm</summary>
        [DispId(4)]
        public byte Precision
        {
            // Precision and Scale are bytes, so each ranges from 0 to 255. They describe numeric
            // parameters: for example, precision 10 and scale 2 allows values such as 12345678.90,
            // which has ten digits with two after the point.
            get { return _DbParameter.Precision; }
            set { _DbParameter.Precision = value; }
        }
        /// <summary>@ms-help://MS.VSCC.v90/MS.MSDN.v90/MS.NETDEVFX.v20.en/MS.NETDEVFX.v20.DataRef/system.data.common/f/P_System_Data_Common_DbParameter_Scale.htm</summary>
        [DispId(5)]
        public byte Scale
        {
            get { return _DbParameter.Scale; }
            set { _DbParameter.Scale = value; }
        }
        /// <summary>@ms-help://MS.VSCC.v90/MS.MSDN.v90/MS.NETDEVFX.v20.en/MS.NETDEVFX.v20.DataRef/system.data.common/f/P_System_Data_Common_DbParameter_Size.htm</summary>
        [DispId(6)]
        public int Size
        {
            // Size is the maximum length of variable-length data. The wrapper passes any int
            // through and applies no check of its own.
            get { return _DbParameter.Size; }
            set { _DbParameter.Size = value; }
        }
        /// <summary>@ms-help://MS.VSCC.v90/MS.MSDN.v90/MS.NETDEVFX.v20.en/MS.NETDEVFX.v20.DataRef/system.data.common/f/P_System_Data_Common_DbParameter_SourceColumn.htm</summary>
        [DispId(7)]
        public string SourceColumn
        {
            // SourceColumn, SourceColumnNullMapping and SourceVersion link the parameter to a
            // DataTable column when a data adapter fills it from a row. SourceVersion picks which
            // row version, such as Original or Current, supplies the value.
            get { return _DbParameter.SourceColumn; }
            set { _DbParameter.SourceColumn = value; }
        }
        /// <summary>@ms-help://MS.VSCC.v90/MS.MSDN.v90/MS.NETDEVFX.v20.en/MS.NETDEVFX.v20.DataRef/system.data.common/f/P_System_Data_Common_DbParameter_SourceColumnNullMapping.htm</summary>
        [DispId(8)]
        public bool SourceColumnNullMapping
        {
            get { return _DbParameter.SourceColumnNullMapping; }
            set { _DbParameter.SourceColumnNullMapping = value; }
        }
        /// <summary>@ms-help://MS.VSCC.v90/MS.MSDN.v90/MS.NETDEVFX.v20.en/MS.NETDEVFX.v20.DataRef/system.data.common/f/P_System_Data_Common_DbParameter_SourceVersion.htm</summary>
        [DispId(9)]
        public DataRowVersion SourceVersion
        {
            get { return _DbParameter.SourceVersion; }
            set { _DbParameter.SourceVersion = value; }
        }
        /// <summary>@ms-help://MS.VSCC.v90/MS.MSDN.v90/MS.NETDEVFX.v20.en/MS.NETDEVFX.v20.DataRef/system.data.common/f/P_System_Data_Common_DbParameter_Value.htm</summary>
        [DispId(10)]
        public object Value
        {
            // Returns and accepts the raw object with no conversion; Value_ is the form for
            // callers that hold ClrObject handles.
            get { return _DbParameter.Value; }
            set { _DbParameter.Value = value; }
        }
        /// <summary>@ms-help://MS.VSCC.v90/MS.MSDN.v90/MS.NETDEVFX.v20.en/MS.NETDEVFX.v20.DataRef/system.data.common/f/P_System_Data_Common_DbParameter_Value.htm</summary>
        [DispId(11)]
        public ClrObject Value_
        {
            // The getter wraps the current value with AsClrObject. The setter runs the incoming
            // ClrObject through ClrUtils.UnwrapObject, so the framework parameter stores the
            // unwrapped object rather than the ClrObject.
            get { return _DbParameter.Value.AsClrObject(); }
            set { _DbParameter.Value = ClrUtils.UnwrapObject(value); }
        }
        #endregion

        #region Methods

        /// <summary>@ms-help://MS.VSCC.v90/MS.MSDN.v90/MS.NETDEVFX.v20.en/MS.NETDEVFX.v20.DataRef/system.data.common/f/M_System_Data_Common_DbParameter_ResetDbType.htm</summary>
        [DispId(12)]
        public void ResetDbType()
        {
            // Acts on the wrapped parameter, so it also undoes a DbType that was set through
            // another wrapper over the same parameter.
            _DbParameter.ResetDbType();
        }
        /// <summary>@ms-help://MS.VSCC.v90/MS.MSDN.v90/MS.NETDEVFX.v20.en/MS.NETDEVFX.v20.DataRef/system.marshalbyrefobject/f/M_System_MarshalByRefObject_GetLifetimeService.htm</summary>
        [DispId(13)]
        public object GetLifetimeService()
        {
            // The framework DbParameter derives from MarshalByRefObject, so these remoting
            // lifetime calls go straight to it. This plain version returns the raw lease object.
            return _DbParameter.GetLifetimeService();
        }
        /// <summary>@ms-help://MS.VSCC.v90/MS.MSDN.v90/MS.NETDEVFX.v20.en/MS.NETDEVFX.v20.DataRef/system.marshalbyrefobject/f/M_System_MarshalByRefObject_GetLifetimeService.htm</summary>
        [DispId(14)]
        public ClrObject GetLifetimeService_()
        {
            // Makes the same call as GetLifetimeService, with the result converted to a ClrObject
            // handle.
            return _DbParameter.GetLifetimeService().AsClrObject();
        }
        /// <summary>@ms-help://MS.VSCC.v90/MS.MSDN.v90/MS.NETDEVFX.v20.en/MS.NETDEVFX.v20.DataRef/system.marshalbyrefobject/f/M_System_MarshalByRefObject_InitializeLifetimeService.htm</summary>
        [DispId(15)]
        public object InitializeLifetimeService()
        {
            // InitializeLifetimeService and its underscore twin follow the same split: a raw
            // object here, a ClrObject below.
            return _DbParameter.InitializeLifetimeService();
        }
        /// <summary>@ms-help://MS.VSCC.v90/MS.MSDN.v90/MS.NETDEVFX.v20.en/MS.NETDEVFX.v20.DataRef/system.marshalbyrefobject/f/M_System_MarshalByRefObject_InitializeLifetimeService.htm</summary>
        [DispId(16)]
        public ClrObject InitializeLifetimeService_()
        {
            return _DbParameter.InitializeLifetimeService().AsClrObject();
        }
        /// <summary>@ms-help://MS.VSCC.v90/MS.MSDN.v90/MS.NETDEVFX.v20.en/MS.NETDEVFX.v20.DataRef/system.marshalbyrefobject/f/M_System_MarshalByRefObject_CreateObjRef.htm</summary>
        [DispId(17)]
        public VallaRel.Runtime.Remoting.ObjRef CreateObjRef(Type requestedType)
        {
            // The framework ObjRef created for requestedType is converted implicitly to the
            // VallaRel ObjRef type on return.
            return _DbParameter.CreateObjRef(requestedType);
        }
        /// <summary>@ms-help://MS.VSCC.v90/MS.MSDN.v90/MS.NETDEVFX.v20.en/MS.NETDEVFX.v20.DataRef/system.object/f/M_System_Object_ToString.htm</summary>
        [DispId(18)]
        public override string /*System.String*/ ToString()
        {
            // The text comes from the wrapped parameter, not from this wrapper class.
            return _DbParameter.ToString();
        }
        /// <summary>@ms-help://MS.VSCC.v90/MS.MSDN.v90/MS.NETDEVFX.v20.en/MS.NETDEVFX.v20.DataRef/system.object/f/M_System_Object_Equals.htm</summary>
        [DispId(19)]
        public override bool Equals(
            object obj
        )
        {
            // obj is unwrapped first, so the wrapped parameter's Equals compares against the
            // unwrapped value.
            return _DbParameter.Equals(ClrUtils.UnwrapObject(obj));
        }
        /// <summary>@ms-help://MS.VSCC.v90/MS.MSDN.v90/MS.NETDEVFX.v20.en/MS.NETDEVFX.v20.DataRef/system.object/f/M_System_Object_Equals.htm</summary>
        [DispId(20)]
        public bool Equals(
            ClrObject obj
        )
        {
            // ClrObject overload that uses the same unwrap-then-compare path.
            return _DbParameter.Equals(ClrUtils.UnwrapObject(obj));
        }
        /// <summary>@ms-help://MS.VSCC.v90/MS.MSDN.v90/MS.NETDEVFX.v20.en/MS.NETDEVFX.v20.DataRef/system.object/f/M_System_Object_GetHashCode.htm</summary>
        [DispId(21)]
        public override int GetHashCode()
        {
            // Hashing the wrapped object keeps GetHashCode consistent with Equals, which also
            // delegates to it.
            return _DbParameter.GetHashCode();
        }
        /// <summary>@ms-help://MS.VSCC.v90/MS.MSDN.v90/MS.NETDEVFX.v20.en/MS.NETDEVFX.v20.DataRef/system.marshalbyrefobject/c/T_System_MarshalByRefObject.htm</summary>
        [DispId(22)]
        public MarshalByRefObject AsMarshalByRefObject()
        {
            // Presents the same stored parameter through Wrap under another view.
            // AsIDbDataParameter and AsIDataParameter do the same for the interfaces the framework
            // parameter implements.
            return _DbParameter.Wrap<MarshalByRefObject>();
        }
        /// <summary>@ms-help://MS.VSCC.v90/MS.MSDN.v90/MS.NETDEVFX.v20.en/MS.NETDEVFX.v20.DataRef/system.data/i/T_System_Data_IDbDataParameter.htm</summary>
        [DispId(23)]
        public IDbDataParameter AsIDbDataParameter()
        {
            return _DbParameter.Wrap<IDbDataParameter>();
        }
        /// <summary>@ms-help://MS.VSCC.v90/MS.MSDN.v90/MS.NETDEVFX.v20.en/MS.NETDEVFX.v20.DataRef/system.data/i/T_System_Data_IDataParameter.htm</summary>
        [DispId(24)]
        public IDataParameter AsIDataParameter()
        {
            return _DbParameter.Wrap<IDataParameter>();
        }
        /// <summary>@ms-help://MS.VSCC.v90/MS.MSDN.v90/MS.NETDEVFX.v20.en/MS.NETDEVFX.v20.DataRef/system.object/f/M_System_Object_GetType.htm</summary>
        [DispId(25)]
        public Type GetType()
        {
            // Hides object.GetType. Called through this wrapper's type, it reports the framework
            // parameter's type; called through an object reference, it reports the wrapper's type.
            return _DbParameter.GetType();
        }
        [DispId(26)]
        public Type GetWrappedType()
        {
            // base.GetType() reports this wrapper class itself, the opposite of GetType above.
            return base.GetType();
        }
        [DispId(27)]
        public object Unwrap()
        {
            // Returns the stored reference, so the caller gets the live framework parameter that
            // this wrapper edits.
            return _DbParameter;
        }
        [DispId(28)]
        public IntPtr AsPointer()
        {
            // The pointer here and the ClrObject below both come from extension methods on the
            // wrapped parameter, not from this wrapper.
            return _DbParameter.AsPointer();
        }
        [DispId(29)]
        public ClrObject AsClrObject()
        {
            return _DbParameter.AsClrObject();
        }

        #endregion
    }
}
