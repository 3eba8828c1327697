/*
 * Gives COM dispatch clients instance access to the static tracking-handler registry of the
 * framework TrackingServices, which every helper instance shares because it holds no state of its
 * own.
 */
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Runtime.Remoting.Services
{
    public class TrackingServicesHelper
    {
        [DispId(0)]
        public ITrackingHandlerArray RegisteredHandlers
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            get
            {
                return (ITrackingHandlerArray)System.Runtime.Remoting.Services.TrackingServices.RegisteredHandlers;
            }
        }

        /// <summary>
        /// The handler is unwrapped with ClrUtils.UnWrap before it is registered, and unregistering
        /// unwraps the same way. Removal therefore needs an argument that unwraps to the framework
        /// handler that was registered.
        /// </summary>
        [DispId(1)]
        public void RegisterTrackingHandler(ITrackingHandler handler)
        {
            System.Runtime.Remoting.Services.TrackingServices.RegisterTrackingHandler(ClrUtils.UnWrap<System.Runtime.Remoting.Services.ITrackingHandler>(handler));
        }

        [DispId(2)]
        public void UnregisterTrackingHandler(ITrackingHandler handler)
        {
            System.Runtime.Remoting.Services.TrackingServices.UnregisterTrackingHandler(ClrUtils.UnWrap<System.Runtime.Remoting.Services.ITrackingHandler>(handler));
        }
    }
}
