/*
 * Exposes remoting's InternalRemotingServices in two ways. The first is an instance wrapper with
 * the usual conversions, equality and identity members. The second is a helper class without
 * fields whose SetServerIdentity and GetCachedSoapAttribute methods call static members of the
 * System class. The helper unwraps object and ClrObject arguments, converts MethodCall wrappers
 * through the implicit operator defined on that wrapper, and turns a returned SoapAttribute into
 * its wrapper through the SoapAttribute implicit operator. Where an overload taking object and one
 * taking ClrObject both exist, they make the same call.
 */
using VallaRel;
using System;

namespace VallaRel.Runtime.Remoting
{
    public class InternalRemotingServices : IClrObject
    {
        /// <summary>
        /// The inner instance backs only the object members below, because the helper reaches the
        /// System class's remoting methods statically.
        /// </summary>
        private System.Runtime.Remoting.InternalRemotingServices _InternalRemotingServices;
        
        public InternalRemotingServices(System.Runtime.Remoting.InternalRemotingServices internalRemotingServices)
        {
_InternalRemotingServices = internalRemotingServices;
        }

        /// <summary>
        /// Creates a new System instance, so the wrapper holds an inner object that no other code
        /// has yet.
        /// </summary>
        public InternalRemotingServices()
        {
_InternalRemotingServices = new System.Runtime.Remoting.InternalRemotingServices();
        }

        public static implicit operator InternalRemotingServices(System.Runtime.Remoting.InternalRemotingServices internalRemotingServices)
        {
           if(internalRemotingServices != null)
                return new InternalRemotingServices(internalRemotingServices);
           return null;
        }

        /// <summary>
        /// Returns the held inner instance itself rather than a copy.
        /// </summary>
        public static implicit operator System.Runtime.Remoting.InternalRemotingServices(InternalRemotingServices internalRemotingServices)
        {
           if(internalRemotingServices != null)
              return internalRemotingServices._InternalRemotingServices;
           return null;
        }

        /// <summary>
        /// The cast throws InvalidCastException when the ClrObject holds a non-null object of
        /// another type.
        /// </summary>
        public static implicit operator InternalRemotingServices(ClrObject rObject)
        {
           if(rObject != null)
              return new InternalRemotingServices((System.Runtime.Remoting.InternalRemotingServices)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
           return null;
        }

        public static implicit operator ClrObject(InternalRemotingServices internalRemotingServices)
        {
           if(internalRemotingServices != null)
              return VallaRel.Common.ClrUtils.AsClrObject(internalRemotingServices._InternalRemotingServices);
           return null;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public override string ToString()
        {
            return _InternalRemotingServices.ToString();
        }
        
        /// <summary>
        /// The argument is unwrapped before the inner Equals runs, and GetHashCode below also
        /// delegates to the inner instance, so equality and hashing follow the same object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public override bool Equals(object obj)
        {
            return _InternalRemotingServices.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public bool Equals(ClrObject obj)
        {
            return _InternalRemotingServices.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public override int GetHashCode()
        {
            return _InternalRemotingServices.GetHashCode();
        }
        
        /// <summary>
        /// Reports the inner instance's runtime type, whereas GetWrappedType reports this wrapper
        /// class.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public new Type GetType()
        {
            return (Type)(_InternalRemotingServices.GetType());
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public Type GetWrappedType()
        {
            return (Type)(base.GetType());
        }

        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public object Unwrap()
        {
            return _InternalRemotingServices;
        }

        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public IntPtr AsPointer()
        {
           return VallaRel.Common.ClrUtils.AsPointer(_InternalRemotingServices);
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public ClrObject AsClrObject()
        {
           return VallaRel.Common.ClrUtils.AsClrObject(_InternalRemotingServices);
        }
    }

    /// <summary>
    /// Holds no fields, so every instance of this class gives the same results.
    /// </summary>
    public class InternalRemotingServicesHelper
    {
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public void DebugOutChnl(string s)
        {
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public void RemotingTrace(ObjectArray messages)
        {
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public void RemotingAssert(bool condition, string message)
        {
        }
        
        /// <summary>
        /// The cast to System MethodCall uses the wrapper's implicit operator, which returns the
        /// inner call, or null for a null wrapper; srvID is unwrapped before the static call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public void SetServerIdentity(VallaRel.Runtime.Remoting.Messaging.MethodCall m, object srvID)
        {
            System.Runtime.Remoting.InternalRemotingServices.SetServerIdentity((System.Runtime.Remoting.Messaging.MethodCall)m, VallaRel.Common.ClrUtils.UnwrapObject(srvID));
        }
        
        /// <summary>
        /// Runs the same call as the object overload above, for a srvID already held as a
        /// ClrObject.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public void SetServerIdentity(VallaRel.Runtime.Remoting.Messaging.MethodCall m, ClrObject srvID)
        {
            System.Runtime.Remoting.InternalRemotingServices.SetServerIdentity((System.Runtime.Remoting.Messaging.MethodCall)m, VallaRel.Common.ClrUtils.UnwrapObject(srvID));
        }
        
        /// <summary>
        /// The reflection object is unwrapped before the lookup, and the System SoapAttribute that
        /// comes back goes through the wrapper's implicit operator, so a null result stays null
        /// instead of becoming a wrapper around null.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public VallaRel.Runtime.Remoting.Metadata.SoapAttribute GetCachedSoapAttribute(object reflectionObject)
        {
            return (VallaRel.Runtime.Remoting.Metadata.SoapAttribute)(System.Runtime.Remoting.InternalRemotingServices.GetCachedSoapAttribute(VallaRel.Common.ClrUtils.UnwrapObject(reflectionObject)));
        }
        
        /// <summary>
        /// Performs the same lookup and conversion as the object overload above, for an argument
        /// already held as a ClrObject.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public VallaRel.Runtime.Remoting.Metadata.SoapAttribute GetCachedSoapAttribute(ClrObject reflectionObject)
        {
            return (VallaRel.Runtime.Remoting.Metadata.SoapAttribute)(System.Runtime.Remoting.InternalRemotingServices.GetCachedSoapAttribute(VallaRel.Common.ClrUtils.UnwrapObject(reflectionObject)));
        }
    }


}
