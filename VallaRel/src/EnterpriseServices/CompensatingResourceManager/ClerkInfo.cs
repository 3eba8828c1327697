/*
 * Wraps a framework ClerkInfo, which describes one clerk, and exposes its read-only fields to COM
 * and ClrObject callers. Each property reads through to the private instance on every access, so
 * the wrapper caches no value. The Clerk property converts the framework clerk into the Clerk
 * wrapper through that type's implicit operator. The conversions here follow the same
 * null-preserving pattern as the other wrappers.
 */
using System;
using System.Runtime.InteropServices;
using System.EnterpriseServices;
using System.EnterpriseServices.CompensatingResourceManager;
using VallaRel.Common;

namespace VallaRel.EnterpriseServices.CompensatingResourceManager
{
    public class ClerkInfo : IClrObject
    {
        private System.EnterpriseServices.CompensatingResourceManager.ClerkInfo _ClerkInfo;
        
        /// <summary>
        /// Stores the instance without copying it. A null argument is accepted here, but the
        /// property getters then throw NullReferenceException.
        /// </summary>
        public ClerkInfo
        (
            System.EnterpriseServices.CompensatingResourceManager.ClerkInfo clerkInfo
        )
        {
            _ClerkInfo = clerkInfo;
        }
        
        public static implicit operator ClerkInfo
        (
            System.EnterpriseServices.CompensatingResourceManager.ClerkInfo clerkInfo
        )
        {
            return clerkInfo != null ? new ClerkInfo(clerkInfo) : null;
        }
        
        public static implicit operator System.EnterpriseServices.CompensatingResourceManager.ClerkInfo
        (
            ClerkInfo clerkInfo
        )
        {
            return clerkInfo != null ? clerkInfo._ClerkInfo : null;
        }
        
        /// <summary>
        /// The cast after ClrUtils.UnwrapObject throws InvalidCastException if the unwrapped object
        /// is not a framework ClerkInfo.
        /// </summary>
        public static implicit operator ClerkInfo
        (
            ClrObject rObject
        )
        {
            return 
                rObject != null ?
                    new ClerkInfo((System.EnterpriseServices.CompensatingResourceManager.ClerkInfo)ClrUtils.UnwrapObject(rObject)) :
                    null;
        }
        
        public static implicit operator ClrObject
        (
            ClerkInfo clerkInfo
        )
        {
            return
                clerkInfo != null ?
                    ClrUtils.AsClrObject(clerkInfo._ClerkInfo) :
                    null;
        }

        /// <summary>
        /// The cast invokes Clerk's implicit conversion. A null framework clerk becomes null;
        /// otherwise each read allocates a new Clerk wrapper around the same framework clerk.
        /// </summary>
        [DispId(0)]
        public Clerk Clerk
        {
            get
            {
                return (Clerk)_ClerkInfo.Clerk;
            }
        }

        [DispId(1)]
        public string InstanceId
        {
            get
            {
                return _ClerkInfo.InstanceId;
            }
        }

        [DispId(2)]
        public string Compensator
        {
            get
            {
                return _ClerkInfo.Compensator;
            }
        }

        [DispId(3)]
        public string Description
        {
            get
            {
                return _ClerkInfo.Description;
            }
        }
        
        [DispId(4)]
        public string TransactionUOW
        {
            get
            {
                return _ClerkInfo.TransactionUOW;
            }
        }
        
        [DispId(5)]
        public string ActivityId
        {
            get
            {
                return _ClerkInfo.ActivityId;
            }
        }
        
        [DispId(6)]
        public override string ToString()
        {
            return _ClerkInfo.ToString();
        }
        
        /// <summary>
        /// Equality and the hash code come from the wrapped ClerkInfo, and the argument is first
        /// reduced with UnwrapObject.
        /// </summary>
        [DispId(7)]
        public override bool Equals(object obj)
        {
            return _ClerkInfo.Equals(obj.UnwrapObject());
        }
        
        [DispId(8)]
        public bool Equals(ClrObject obj)
        {
            return _ClerkInfo.Equals(obj.UnwrapObject());
        }
        
        [DispId(9)]
        public override int GetHashCode()
        {
            return _ClerkInfo.GetHashCode();
        }

        /// <summary>
        /// GetType reports the framework ClerkInfo's type, while GetWrappedType reports this
        /// wrapper's type.
        /// </summary>
        [DispId(10)]
        public Type GetType()
        {
            return (Type)_ClerkInfo.GetType();
        }
        
        [DispId(11)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        /// <summary>
        /// Returns the stored framework instance, the same one that every forwarding member uses.
        /// </summary>
        [DispId(12)]
        public object Unwrap()
        {
            return _ClerkInfo;
        }
        
        [DispId(13)]
        public IntPtr AsPointer()
        {
            return _ClerkInfo.AsPointer();
        }
        
        [DispId(14)]
        public ClrObject AsClrObject()
        {
            return _ClerkInfo.AsClrObject();
        }
    }    
}
