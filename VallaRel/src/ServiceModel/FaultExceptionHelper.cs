using System;
using System.Runtime.InteropServices;
using System.ServiceModel;

namespace VallaRel.ServiceModel
{
    /// <summary>
    /// AutoDual exposes these methods to COM directly, since this helper wraps no instance and only
    /// forwards to static factories.
    /// </summary>
    [Guid("761FD135-578F-4A3B-84B2-6039FC4C911D")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [ComVisible(true)]
    public class FaultExceptionHelper
    {

        /// <summary>
        /// The wrappers convert implicitly to the WCF types; the result is a FaultException whose
        /// detail type is taken from faultDetailTypes.
        /// </summary>
        [DispId(0)]
        public FaultException CreateFault(ServiceModel.Channels.MessageFault messageFault, TypeArray faultDetailTypes)
        {
            return System.ServiceModel.FaultException.CreateFault(messageFault, faultDetailTypes);
        }

        [DispId(1)]
        public FaultException CreateFault(ServiceModel.Channels.MessageFault messageFault, string action, TypeArray faultDetailTypes)
        {
            return System.ServiceModel.FaultException.CreateFault(messageFault, action, faultDetailTypes);
        }

    }

}
