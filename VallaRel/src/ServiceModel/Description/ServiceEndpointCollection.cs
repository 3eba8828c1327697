/*
 * Wraps one ServiceEndpointCollection so it can pass between code that holds the platform type and
 * code that holds ClrObject handles. Implicit operators convert in all four directions, and the
 * members numbered by DispId give dispatch-based callers its text, type, raw object, pointer and
 * ClrObject forms.
 */
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.ServiceModel.Description
{
    /// <summary>
    /// Wraps a System.ServiceModel.Description.ServiceEndpointCollection; the wrappers of this part hand it on through the conversions below.
    /// </summary>
    public class ServiceEndpointCollection : IClrObject
    {
        private System.ServiceModel.Description.ServiceEndpointCollection _ServiceEndpointCollection;

        public ServiceEndpointCollection(System.ServiceModel.Description.ServiceEndpointCollection serviceEndpointCollection)
        {
            _ServiceEndpointCollection = serviceEndpointCollection;
        }

        /// <summary>
        /// Each call builds a fresh wrapper, so converting the same collection twice yields two
        /// instances; the class defines no equality operator, so == between them compares
        /// references and is false.
        /// </summary>
        public static implicit operator ServiceEndpointCollection(System.ServiceModel.Description.ServiceEndpointCollection serviceEndpointCollection)
        {
            if (serviceEndpointCollection != null)
                return new ServiceEndpointCollection(serviceEndpointCollection);
            return null;
        }

        /// <summary>
        /// Hands back the stored reference itself, so changes made through the result show up in
        /// the collection this wrapper holds.
        /// </summary>
        public static implicit operator System.ServiceModel.Description.ServiceEndpointCollection(ServiceEndpointCollection serviceEndpointCollection)
        {
            if (serviceEndpointCollection != null)
                return serviceEndpointCollection._ServiceEndpointCollection;
            return null;
        }

        public static implicit operator ServiceEndpointCollection(ClrObject rObject)
        {
            if (rObject != null)
                return new ServiceEndpointCollection((System.ServiceModel.Description.ServiceEndpointCollection)ClrUtils.UnwrapObject(rObject));
            return null;
        }

        public static implicit operator ClrObject(ServiceEndpointCollection serviceEndpointCollection)
        {
            if (serviceEndpointCollection != null)
                return ClrUtils.AsClrObject(serviceEndpointCollection._ServiceEndpointCollection);
            return null;
        }

        /// <summary>
        /// Dispatch id 0 is the COM default-member id, so a late-bound caller that asks for the
        /// object's value receives this string.
        /// </summary>
        [DispId(0)]
        public override string ToString()
        {
            return _ServiceEndpointCollection.ToString();
        }

        [DispId(1)]
        public new VallaRel.Type GetType()
        {
            return _ServiceEndpointCollection.GetType();
        }

        [DispId(2)]
        public object Unwrap()
        {
            return _ServiceEndpointCollection;
        }

        [DispId(3)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_ServiceEndpointCollection);
        }

        [DispId(4)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_ServiceEndpointCollection);
        }
    }
}
