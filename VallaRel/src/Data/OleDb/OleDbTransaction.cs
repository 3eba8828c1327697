/*
 * Exposes a System.Data.OleDb.OleDbTransaction to late-bound callers with the same scheme as the
 * connection wrapper: one held instance in _OleDbTransaction, DispId-tagged members from 0 to 23
 * that forward to it, and implicit operators between the wrapper, the .NET transaction and
 * ClrObject that map null to null. It declares no events. Results that are themselves connections
 * or transactions come back as new VallaRel wrappers through those types' implicit conversions.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Data.Common;
using System.Runtime.InteropServices;

using System.EnterpriseServices;
using System.Transactions;
using System.Runtime.Remoting;
using System.Runtime.Remoting.MetadataServices;
using System.Threading.Tasks;
using System.Runtime.CompilerServices;

using Common = VallaRel.Common;
using VallaRel.Data.Common;
using Task = VallaRel.Threading.Tasks.Task;
using VallaRel.ComponentModel;
using VallaRel.EnterpriseServices;
using VallaRel.Runtime.Remoting;
using VallaRel.Threading;
using VallaRel.Transactions;
using System.ComponentModel.Design;
using Microsoft.Win32;

namespace VallaRel.Data.OleDb
{
    public class OleDbTransaction : IClrObject
    {
		#region Constructor

        /// <summary>
        /// Stores the transaction as given, with no null check, so members dereference whatever was
        /// passed.
        /// </summary>
        public OleDbTransaction(System.Data.OleDb.OleDbTransaction oleDbTransaction)
        {
            _OleDbTransaction = oleDbTransaction;
        }

        /// <summary>
        /// Chains to the wrapping constructor with whatever ClrUtils.UnWrap yields for the OleDb
        /// transaction type.
        /// </summary>
        public OleDbTransaction(VallaRel.Data.Common.DbTransaction dbtransaction)
            : this(VallaRel.Common.ClrUtils.UnWrap<System.Data.OleDb.OleDbTransaction>(dbtransaction))
		{
		}


        #endregion
        #region Private instance

		/// <summary>
		/// Component instance
		/// </summary>
		private System.Data.OleDb.OleDbTransaction _OleDbTransaction;

		#endregion

        # region Operators

        /// <summary>
        /// Each conversion builds a new wrapper, so two wrappers around the same transaction are
        /// distinct objects.
        /// </summary>
        public static implicit operator OleDbTransaction(System.Data.OleDb.OleDbTransaction oleDbTransaction)
        {
            return (oleDbTransaction == null ? null : new OleDbTransaction(oleDbTransaction));
        }

        public static implicit operator System.Data.OleDb.OleDbTransaction(OleDbTransaction oleDbTransaction)
        {
            return (oleDbTransaction == null ? null : oleDbTransaction._OleDbTransaction);
        }

        public static implicit operator OleDbTransaction(ClrObject rObject)
        {
            // The unwrapped object is cast directly, so a ClrObject holding another type throws
            // InvalidCastException.
            return (rObject == null ? null : new OleDbTransaction((System.Data.OleDb.OleDbTransaction)VallaRel.Common.ClrUtils.UnwrapObject(rObject)));
        }
        public static implicit operator ClrObject(OleDbTransaction oleDbTransaction)
        {
            return (oleDbTransaction == null ? null : VallaRel.Common.ClrUtils.AsClrObject(oleDbTransaction._OleDbTransaction));
        }
        #endregion

        #region Member-Properties

		

			[DispId(0)]
			public VallaRel.Data.OleDb.OleDbConnection Connection
			{
				// The cast goes through the connection wrapper's implicit operator, so each read
				// returns a new wrapper, and null maps to null.
				get { return (VallaRel.Data.OleDb.OleDbConnection)_OleDbTransaction.Connection; }
			}
			
			[DispId(1)]
			public System.Data.IsolationLevel IsolationLevel
			{
				get { return (System.Data.IsolationLevel)_OleDbTransaction.IsolationLevel; }
			}
			
        #endregion

        #region Member-Events

		
			
        #endregion

        #region Functions

		

			[DispId(2)]
			public VallaRel.Data.OleDb.OleDbTransaction Begin(System.Data.IsolationLevel isolevel)
			{
				// Starts a nested transaction at the given isolation level; the explicit cast
				// calls this class's implicit operator, so the nested transaction gets its own new
				// wrapper.
				return (VallaRel.Data.OleDb.OleDbTransaction)_OleDbTransaction.Begin(isolevel);
			}
			
			[DispId(3)]
			public VallaRel.Data.OleDb.OleDbTransaction Begin()
			{
				return (VallaRel.Data.OleDb.OleDbTransaction)_OleDbTransaction.Begin();
			}
			
			[DispId(4)]
			public void Commit()
			{
				// Commit and Rollback forward directly, so the underlying provider enforces any
				// rules about their order.
				_OleDbTransaction.Commit();
			}
			
			[DispId(5)]
			public void Rollback()
			{
				_OleDbTransaction.Rollback();
			}
			
			[DispId(6)]
			public void Dispose()
			{
				// Disposes the held transaction; the wrapper still keeps its reference afterward.
				_OleDbTransaction.Dispose();
			}
			
			[DispId(7)]
			public System.Object GetLifetimeService()
			{
				return (System.Object)_OleDbTransaction.GetLifetimeService();
			}
			
			[DispId(8)]
			public ClrObject GetLifetimeService_()
			{
				return (ClrObject)VallaRel.Common.ClrUtils.AsClrObject(_OleDbTransaction.GetLifetimeService());
			}
			
			[DispId(9)]
			public System.Object InitializeLifetimeService()
			{
				return (System.Object)_OleDbTransaction.InitializeLifetimeService();
			}
			
			[DispId(10)]
			public ClrObject InitializeLifetimeService_()
			{
				return (ClrObject)VallaRel.Common.ClrUtils.AsClrObject(_OleDbTransaction.InitializeLifetimeService());
			}
			
			[DispId(11)]
			public VallaRel.Runtime.Remoting.ObjRef CreateObjRef(VallaRel.Type requestedType)
			{
				return (VallaRel.Runtime.Remoting.ObjRef)_OleDbTransaction.CreateObjRef((System.Type)requestedType);
			}
			
			[DispId(12)]
			public override System.String ToString()
			{
				return (System.String)_OleDbTransaction.ToString();
			}
			
			[DispId(13)]
			public override System.Boolean Equals(System.Object obj)
			{
				// Unwraps the argument with ClrUtils.UnwrapObject before comparing, so equality
				// comes from the held transaction, and GetHashCode below hashes that same object.
				return (System.Boolean)_OleDbTransaction.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
			}
			
			[DispId(14)]
			public System.Boolean Equals(ClrObject obj)
			{
				return (System.Boolean)_OleDbTransaction.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
			}
			
			[DispId(15)]
			public override System.Int32 GetHashCode()
			{
				return (System.Int32)_OleDbTransaction.GetHashCode();
			}
			
			[DispId(16)]
			public VallaRel.Data.Common.DbTransaction AsDbTransaction()
			{
				return (VallaRel.Data.Common.DbTransaction)VallaRel.Common.ClrUtils.Wrap<VallaRel.Data.Common.DbTransaction>(_OleDbTransaction);
			}
			
			[DispId(17)]
			public VallaRel.Data.IDbTransaction AsIDbTransaction()
			{
				return (VallaRel.Data.IDbTransaction)VallaRel.Common.ClrUtils.Wrap<VallaRel.Data.IDbTransaction>(_OleDbTransaction);
			}
			
			[DispId(18)]
			public VallaRel.IDisposable AsIDisposable()
			{
				return (VallaRel.IDisposable)VallaRel.Common.ClrUtils.Wrap<VallaRel.IDisposable>(_OleDbTransaction);
			}
			
			[DispId(19)]
			public new VallaRel.Type GetType()
			{
				// Hides object.GetType and reports the held transaction's type; GetWrappedType
				// reports this wrapper class's type through base.GetType().
				return (VallaRel.Type)_OleDbTransaction.GetType();
			}
			
			[DispId(20)]
			public VallaRel.Type GetWrappedType()
			{
				return (VallaRel.Type)base.GetType();
			}
			
			[DispId(21)]
			public System.Object Unwrap()
			{
				return (System.Object)_OleDbTransaction;
			}
			
			[DispId(22)]
			public VallaRel.IntPtr AsPointer()
			{
				return (System.IntPtr)VallaRel.Common.ClrUtils.AsPointer(_OleDbTransaction);
			}
			
			[DispId(23)]
			public ClrObject AsClrObject()
			{
				return (ClrObject)VallaRel.Common.ClrUtils.AsClrObject(_OleDbTransaction);
			}
			
        #endregion
    }
}
