/*
 * Exposes two static ObjectContext helpers as instance methods so they can be called through
 * dispatch.
 */
namespace VallaRel.Data.Objects
{
    using VallaRel.Common;

    public class ObjectContextHelper
    {
        [System.Runtime.InteropServices.DispId(0)]
        public VallaRel.Collections.Generic.GenericIEnumerable GetKnownProxyTypes()
        {
            return ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerable>(System.Data.Objects.ObjectContext.GetKnownProxyTypes());
        }

        /// <summary>
        /// With no using System here, Type is VallaRel.Type; it is cast to System.Type for the call
        /// and converted back on return.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public Type GetObjectType(Type type)
        {
            return System.Data.Objects.ObjectContext.GetObjectType((System.Type)type);
        }
    }
}
