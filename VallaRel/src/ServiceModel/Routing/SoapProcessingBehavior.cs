/*
 * Wraps one framework SoapProcessingBehavior, an endpoint behavior, so its ProcessMessages switch
 * and its four endpoint-behavior methods can be used through this library's types and through COM
 * late binding. Each method forwards its arguments to the held framework instance. Those arguments
 * are this library's wrapper types, and their own conversion operators turn them into framework
 * types during the call. AsIEndpointBehavior exposes the same instance under the library's
 * endpoint behavior interface. The conversion operators map null to null and otherwise build a new
 * wrapper or return the held object.
 */
using VallaRel.Common;
using VallaRel.ServiceModel.Channels;
using VallaRel.ServiceModel.Description;
using VallaRel.ServiceModel.Dispatcher;
using System;
using System.Runtime.InteropServices;

namespace VallaRel.ServiceModel.Routing
{
    public class SoapProcessingBehavior : IClrObject
    {
        /// <summary>
        /// The held framework behavior. It is assigned only in constructors and is never
        /// null-checked by the forwarding members.
        /// </summary>
        private System.ServiceModel.Routing.SoapProcessingBehavior _SoapProcessingBehavior;

        public SoapProcessingBehavior(System.ServiceModel.Routing.SoapProcessingBehavior soapProcessingBehavior)
        {
            _SoapProcessingBehavior = soapProcessingBehavior;
        }

        public SoapProcessingBehavior()
        {
            _SoapProcessingBehavior = new System.ServiceModel.Routing.SoapProcessingBehavior();
        }

        public static implicit operator SoapProcessingBehavior(System.ServiceModel.Routing.SoapProcessingBehavior soapProcessingBehavior)
        {
            if (soapProcessingBehavior != null)
            {
                return new SoapProcessingBehavior(soapProcessingBehavior);
            }

            return null;
        }

        /// <summary>
        /// Returns the held instance itself, so a behavior configured through this wrapper, such as
        /// ProcessMessages set to false, is the same object the framework receives.
        /// </summary>
        public static implicit operator System.ServiceModel.Routing.SoapProcessingBehavior(SoapProcessingBehavior soapProcessingBehavior)
        {
            if (soapProcessingBehavior != null)
            {
                return soapProcessingBehavior._SoapProcessingBehavior;
            }

            return null;
        }

        public static implicit operator SoapProcessingBehavior(ClrObject rObject)
        {
            if (rObject != null)
            {
                // A ClrObject holding another type makes the cast throw InvalidCastException.
                return new SoapProcessingBehavior((System.ServiceModel.Routing.SoapProcessingBehavior)ClrUtils.UnwrapObject(rObject));
            }

            return null;
        }

        public static implicit operator ClrObject(SoapProcessingBehavior soapProcessingBehavior)
        {
            if(soapProcessingBehavior != null)
            {
                return ClrUtils.AsClrObject(soapProcessingBehavior._SoapProcessingBehavior);
            }

            return null;
        }



        [DispId(0)]
        public bool ProcessMessages
        {
            get { return _SoapProcessingBehavior.ProcessMessages; }
            // Changes the setting on the framework instance at once. The wrapper keeps no copy, so
            // the value read back is whatever the framework object now holds.
            set { _SoapProcessingBehavior.ProcessMessages = value; }
        }

        [DispId(1)]
        public void AddBindingParameters(ServiceEndpoint endpoint, BindingParameterCollection bindingParameters)
        {
            // ServiceEndpoint and BindingParameterCollection here are this library's wrappers,
            // converted to the framework types as they are passed. The three methods below pass
            // their arguments the same way.
            _SoapProcessingBehavior.AddBindingParameters(endpoint, bindingParameters);
        }

        [DispId(2)]
        public void ApplyClientBehavior(ServiceEndpoint endpoint, ClientRuntime clientRuntime)
        {
            _SoapProcessingBehavior.ApplyClientBehavior(endpoint, clientRuntime);
        }

        [DispId(3)]
        public void ApplyDispatchBehavior(ServiceEndpoint endpoint, EndpointDispatcher endpointDispatcher)
        {
            _SoapProcessingBehavior.ApplyDispatchBehavior(endpoint, endpointDispatcher);
        }

        [DispId(4)]
        public void Validate(ServiceEndpoint endpoint)
        {
            _SoapProcessingBehavior.Validate(endpoint);
        }

        [DispId(5)]
        public override string ToString()
        {
            return _SoapProcessingBehavior.ToString();
        }

        [DispId(6)]
        public override bool Equals(object obj)
        {
            // Unwraps the argument so a wrapper is compared by the behavior it holds. GetHashCode
            // uses the same held object.
            return _SoapProcessingBehavior.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(7)]
        public bool Equals(ClrObject obj)
        {
            return _SoapProcessingBehavior.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(8)]
        public override int GetHashCode()
        {
            return _SoapProcessingBehavior.GetHashCode();
        }

        [DispId(9)]
        public IEndpointBehavior AsIEndpointBehavior()
        {
            // Presents the same framework instance through the library's IEndpointBehavior
            // wrapper, for code that works against that interface.
            return ClrUtils.Wrap<IEndpointBehavior>(_SoapProcessingBehavior);
        }

        [DispId(10)]
        public new Type GetType()
        {
            // Hides object.GetType with new and returns the framework type, while GetWrappedType
            // gives the wrapper's own type. An object-typed reference still reaches
            // object.GetType.
            return _SoapProcessingBehavior.GetType();
        }

        [DispId(11)]
        public new Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(12)]
        public object Unwrap()
        {
            return _SoapProcessingBehavior;
        }

        [DispId(13)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_SoapProcessingBehavior);
        }

        [DispId(14)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_SoapProcessingBehavior);
        }
    }
}
