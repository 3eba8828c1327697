/*
 * Holds a ClientRuntime and carries it between the platform type, this class and ClrObject through
 * four implicit conversions, each returning null for null. The members marked DispId 0 to 4 expose
 * views of that same runtime object.
 */
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.ServiceModel.Dispatcher
{
    /// <summary>
    /// Wraps a System.ServiceModel.Dispatcher.ClientRuntime; the wrappers of this part hand it on through the conversions below.
    /// </summary>
    public class ClientRuntime : IClrObject
    {
        private System.ServiceModel.Dispatcher.ClientRuntime _ClientRuntime;

        public ClientRuntime(System.ServiceModel.Dispatcher.ClientRuntime clientRuntime)
        {
            _ClientRuntime = clientRuntime;
        }

        /// <summary>
        /// Because the operator is implicit, assigning a platform ClientRuntime to a variable of
        /// this type wraps it silently and allocates a new wrapper each time.
        /// </summary>
        public static implicit operator ClientRuntime(System.ServiceModel.Dispatcher.ClientRuntime clientRuntime)
        {
            if (clientRuntime != null)
                return new ClientRuntime(clientRuntime);
            return null;
        }

        public static implicit operator System.ServiceModel.Dispatcher.ClientRuntime(ClientRuntime clientRuntime)
        {
            if (clientRuntime != null)
                return clientRuntime._ClientRuntime;
            return null;
        }

        /// <summary>
        /// A non-null handle must unwrap to a ClientRuntime; anything else makes the cast throw
        /// InvalidCastException.
        /// </summary>
        public static implicit operator ClientRuntime(ClrObject rObject)
        {
            if (rObject != null)
                return new ClientRuntime((System.ServiceModel.Dispatcher.ClientRuntime)ClrUtils.UnwrapObject(rObject));
            return null;
        }

        public static implicit operator ClrObject(ClientRuntime clientRuntime)
        {
            if (clientRuntime != null)
                return ClrUtils.AsClrObject(clientRuntime._ClientRuntime);
            return null;
        }

        [DispId(0)]
        public override string ToString()
        {
            return _ClientRuntime.ToString();
        }

        [DispId(1)]
        public new VallaRel.Type GetType()
        {
            return _ClientRuntime.GetType();
        }

        [DispId(2)]
        public object Unwrap()
        {
            return _ClientRuntime;
        }

        [DispId(3)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_ClientRuntime);
        }

        /// <summary>
        /// Unlike the ClrObject operator above, this reads the field directly, so it hands the
        /// stored runtime to ClrUtils.AsClrObject with no null guard of its own.
        /// </summary>
        [DispId(4)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_ClientRuntime);
        }
    }
}
