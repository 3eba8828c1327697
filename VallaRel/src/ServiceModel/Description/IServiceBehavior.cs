/*
 * Exposes a System.ServiceModel service behaviour to COM callers by holding it in one read-only
 * field and forwarding each call to it. Values cross the boundary as ClrObject handles, which the
 * two implicit conversions wrap and unwrap through ClrUtils. ServiceDescription arguments reach
 * the inner behaviour through that wrapper's own conversion to the System type. C# allows no
 * user-defined conversion from an interface type, so managed code builds this wrapper through its
 * constructor, and other wrappers reach the inner object through AsObject.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;
using VallaRel.IdentityModel.Configuration;
using VallaRel.ServiceModel.Channels;


namespace VallaRel.ServiceModel.Description
{
    // The Guid fixes the COM class identity. Late-bound callers dispatch on the DispId numbers
    // below, which run 0 to 7, so changing or reusing one sends their calls to a different member.
    [ComVisible(true)]
    [Guid("A59144B7-E24A-4A64-8B02-763CA33AAFE1")]
#pragma warning disable 0108
    public class IServiceBehavior :
        IClrObject
    {
        private readonly System.ServiceModel.Description.IServiceBehavior _IServiceBehavior;

        public IServiceBehavior(System.ServiceModel.Description.IServiceBehavior iServiceBehavior)
        {
            _IServiceBehavior = iServiceBehavior;
        }


        /// <summary>
        /// A null handle gives a null wrapper. Otherwise the unwrapped object is cast, and a handle
        /// around anything that is not a service behaviour throws InvalidCastException.
        /// </summary>
        public static implicit operator IServiceBehavior(ClrObject rObject)
        {
            return rObject != null
                       ? new IServiceBehavior((System.ServiceModel.Description.IServiceBehavior)ClrUtils.UnwrapObject(rObject))
                       : null;
        }

        public static implicit operator ClrObject(IServiceBehavior iServiceBehavior)
        {
            return iServiceBehavior == null
                       ? null
                       : ClrUtils.AsClrObject(iServiceBehavior._IServiceBehavior);
        }


        internal System.ServiceModel.Description.IServiceBehavior AsObject
        {
            get { return _IServiceBehavior; }
        }


        //
        // This region provides the interface between managed and unmanaged code
        //
        #region unmanaged interface

        [ComVisible(true), DispId(0)]
        public void Validate(ServiceDescription serviceDescription, ServiceHostBase serviceHostBase)
        {
            _IServiceBehavior.Validate(serviceDescription, serviceHostBase);
        }

        [ComVisible(true), DispId(1)]
        public void AddBindingParameters(ServiceDescription serviceDescription, ServiceHostBase serviceHostBase, GenericCollection endpoints, BindingParameterCollection bindingParameters)
        {
            // The endpoints arrive as a wrapped collection and are unwrapped and cast to
            // Collection<ServiceEndpoint>, so passing any other collection type throws
            // InvalidCastException before the behaviour runs.
            _IServiceBehavior.AddBindingParameters(serviceDescription, serviceHostBase, (System.Collections.ObjectModel.Collection<System.ServiceModel.Description.ServiceEndpoint>)ClrUtils.UnwrapObject(endpoints), bindingParameters);
        }

        [ComVisible(true), DispId(2)]
        public void ApplyDispatchBehavior(ServiceDescription serviceDescription, ServiceHostBase serviceHostBase)
        {
            _IServiceBehavior.ApplyDispatchBehavior(serviceDescription, serviceHostBase);
        }

        [ComVisible(true), DispId(3)]
        public new Type GetType()
        {
            // Reports the type of the wrapped behaviour, not of this wrapper. GetWrappedType below
            // returns the wrapper's own runtime type instead.
            return _IServiceBehavior.GetType();
        }

        [ComVisible(true), DispId(4)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }


        [ComVisible(true), DispId(5)]
        public object Unwrap()
        {
            return _IServiceBehavior;
        }

        [ComVisible(true), DispId(6)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_IServiceBehavior);
        }

        [ComVisible(true), DispId(7)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_IServiceBehavior);
        }

        #endregion unmanaged interface
    }
#pragma warning restore 0108
}
