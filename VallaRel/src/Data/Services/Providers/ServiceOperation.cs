/*
 * Holds one framework ServiceOperation for a COM host and converts it to and from the wrapper. The
 * host gets the held object back as an object, a pointer or a ClrObject, under dispatch ids 0 to
 * 3.
 */
using VallaRel.Common;
using System.Runtime.InteropServices;

namespace VallaRel.Data.Services.Providers
{
    /// <summary>
    /// COM-visible wrapper around a System.Data.Services.Providers.ServiceOperation; the provider wrappers
    /// take it and hand it out through the implicit conversions.
    /// </summary>
    public class ServiceOperation : IClrObject
    {
        private System.Data.Services.Providers.ServiceOperation _ServiceOperation;

        public ServiceOperation(System.Data.Services.Providers.ServiceOperation serviceOperation)
        {
            // The constructor keeps null as given. Unwrap then returns null, and GetType throws
            // NullReferenceException.
            _ServiceOperation = serviceOperation;
        }

        public static implicit operator ServiceOperation(System.Data.Services.Providers.ServiceOperation serviceOperation)
        {
            // Null maps to null. Any other operation gets a new wrapper on each call, so
            // conversions of one operation never share a wrapper.
            return serviceOperation == null ? (ServiceOperation)null : new ServiceOperation(serviceOperation);
        }

        public static implicit operator System.Data.Services.Providers.ServiceOperation(ServiceOperation serviceOperation)
        {
            return serviceOperation == null ? (System.Data.Services.Providers.ServiceOperation)null : serviceOperation._ServiceOperation;
        }

        [DispId(0)]
        public new Type GetType()
        {
            return _ServiceOperation.GetType();
        }

        [DispId(1)]
        public object Unwrap()
        {
            return _ServiceOperation;
        }

        [DispId(2)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_ServiceOperation);
        }

        [DispId(3)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_ServiceOperation);
        }
    }
}
