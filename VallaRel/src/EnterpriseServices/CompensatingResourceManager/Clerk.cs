/*
 * Wraps a framework compensating-resource-manager Clerk so COM and ClrObject callers can write and
 * manage compensation log records for the current transaction. Each member forwards to one private
 * framework Clerk. The implicit conversions to and from the framework Clerk and ClrObject map null
 * to null and otherwise create a new wrapper around the same instance. Record arguments pass
 * through UnwrapObject, so WriteLogRecord hands the framework whatever that call yields rather
 * than the argument as given.
 */
using System;
using System.Runtime.InteropServices;
using System.EnterpriseServices;
using System.EnterpriseServices.CompensatingResourceManager;
using VallaRel.Common;

namespace VallaRel.EnterpriseServices.CompensatingResourceManager
{
    public class Clerk : IClrObject
    {
        /// <summary>
        /// Assigned only by the constructors and never replaced; every member forwards to it.
        /// </summary>
        private System.EnterpriseServices.CompensatingResourceManager.Clerk _Clerk;
        
        public Clerk
        (
            System.EnterpriseServices.CompensatingResourceManager.Clerk clerk
        )
        {
            _Clerk = clerk;
        }

        /// <summary>
        /// The compensator Type is cast to System.Type before it reaches the framework constructor.
        /// Compensator names the class the framework uses to react to the transaction outcome, and
        /// flags chooses which phases it takes part in.
        /// </summary>
        public Clerk
        (
            Type compensator,
            string description,
            System.EnterpriseServices.CompensatingResourceManager.CompensatorOptions flags
        )
        {
            _Clerk = new System.EnterpriseServices.CompensatingResourceManager.Clerk((System.Type)compensator, description, flags);
        }

        /// <summary>
        /// Works like the Type overload but names the compensator with a string, which the
        /// framework resolves.
        /// </summary>
        public Clerk
        (
            string compensator,
            string description,
            System.EnterpriseServices.CompensatingResourceManager.CompensatorOptions flags
        )
        {
            _Clerk = new System.EnterpriseServices.CompensatingResourceManager.Clerk(compensator, description, flags);
        }
        
        public static implicit operator Clerk
        (
            System.EnterpriseServices.CompensatingResourceManager.Clerk clerk
        )
        {
            return clerk != null ? new Clerk(clerk) : null;
        }
        
        public static implicit operator System.EnterpriseServices.CompensatingResourceManager.Clerk
        (
            Clerk clerk
        )
        {
            return clerk != null ? clerk._Clerk : null;
        }
        
        public static implicit operator Clerk
        (
            ClrObject rObject
        )
        {
            return 
                rObject != null ?
                    new Clerk((System.EnterpriseServices.CompensatingResourceManager.Clerk)ClrUtils.UnwrapObject(rObject)) :
                    null;
        }
        
        public static implicit operator ClrObject
        (
            Clerk clerk
        )
        {
            return
                clerk != null ?
                    ClrUtils.AsClrObject(clerk._Clerk) :
                    null;
        }

        [DispId(0)]
        public string TransactionUOW
        {
            get
            {
                return _Clerk.TransactionUOW;
            }
        }

        [DispId(1)]
        public int LogRecordCount
        {
            get
            {
                return _Clerk.LogRecordCount;
            }
        }

        /// <summary>
        /// Makes the framework write the records logged so far durably before it returns, so they
        /// survive a process failure after this call.
        /// </summary>
        [DispId(2)]
        public void ForceLog()
        {
            _Clerk.ForceLog();
        }
        
        /// <summary>
        /// Tells the framework not to deliver the most recently written record to the compensator.
        /// </summary>
        [DispId(3)]
        public void ForgetLogRecord()
        {
            _Clerk.ForgetLogRecord();
        }
        
        [DispId(4)]
        public void ForceTransactionToAbort()
        {
            _Clerk.ForceTransactionToAbort();
        }
        
        /// <summary>
        /// Two overloads with separate DispIds let late-bound callers pass either a plain object or
        /// a ClrObject. Both unwrap the record and end in the same framework call.
        /// </summary>
        [DispId(5)]
        public void WriteLogRecord
        (
            Object record
        )
        {
            _Clerk.WriteLogRecord(record.UnwrapObject());
        }
        
        [DispId(6)]
        public void WriteLogRecord
        (
            ClrObject record
        )
        {
            _Clerk.WriteLogRecord(record.UnwrapObject());
        }

        [DispId(7)]
        public override string ToString()
        {
            return _Clerk.ToString();
        }
        
        [DispId(8)]
        public override bool Equals(object obj)
        {
            return _Clerk.Equals(obj.UnwrapObject());
        }
        
        [DispId(9)]
        public bool Equals(ClrObject obj)
        {
            return _Clerk.Equals(obj.UnwrapObject());
        }
        
        [DispId(10)]
        public override int GetHashCode()
        {
            return _Clerk.GetHashCode();
        }

        /// <summary>
        /// Returns the framework Clerk's type converted to Type. GetWrappedType returns this
        /// wrapper's own type from base.GetType.
        /// </summary>
        [DispId(11)]
        public Type GetType()
        {
            return (Type)_Clerk.GetType();
        }
        
        [DispId(12)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        [DispId(13)]
        public object Unwrap()
        {
            return _Clerk;
        }
        
        [DispId(14)]
        public IntPtr AsPointer()
        {
            return _Clerk.AsPointer();
        }
        
        [DispId(15)]
        public ClrObject AsClrObject()
        {
            return _Clerk.AsClrObject();
        }
    }    
}
