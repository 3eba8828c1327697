/*
 * Wraps a System.ServiceModel.Description.IEndpointBehavior instance in a class that ClrObject and
 * COM-style callers can use, and forwards each of the four behavior calls to the wrapped object.
 * Instances are built either directly from the library object or through the implicit conversion
 * from ClrObject. Every member reads the wrapped reference from one private field. The reverse
 * conversion, Unwrap, AsPointer and AsClrObject all hand back the wrapped object rather than this
 * wrapper.
 */
using System;
using SourceLibrary = System.ServiceModel.Description;
using ProxyLibrary=VallaRel.ServiceModel.Description;
using Microsoft.Win32;
using System.Speech.Recognition;
using System.Speech.Synthesis;
using System.Numerics;

using VallaRel;
using VallaRel.Common;
using VallaRel.ServiceModel;
using VallaRel.ServiceModel.MsmqIntegration;
using VallaRel.ServiceModel.Configuration;
using VallaRel.ServiceModel.Channels;
using VallaRel.ServiceModel.Security;
using VallaRel.ServiceModel.Security.Tokens;
using VallaRel.ServiceModel.Dispatcher;
using VallaRel.ServiceModel.Description;
using VallaRel.ServiceModel.Routing;

namespace VallaRel.ServiceModel.Description
{
    public class IEndpointBehavior : IClrObject
    {
        /// <summary>
        /// Set once by the constructor and never reassigned; the constructor does not check for
        /// null, so a wrapper built over null throws on every forwarding call.
        /// </summary>
        private SourceLibrary.IEndpointBehavior _IEndpointBehavior;

        public IEndpointBehavior( SourceLibrary.IEndpointBehavior iEndpointBehavior )
        {
            _IEndpointBehavior = iEndpointBehavior;
        }


        public static implicit operator IEndpointBehavior( ClrObject rObject )
        {
            // Null maps to null; otherwise the unwrapped object is cast to the library interface,
            // which throws InvalidCastException if it does not implement it, and each conversion
            // creates a new wrapper.
            return ( rObject == null  ) ? null : new IEndpointBehavior( ( SourceLibrary.IEndpointBehavior )ClrUtils.UnwrapObject(rObject) );
        }


        public static implicit operator ClrObject( IEndpointBehavior iEndpointBehavior )
        {
            // Hands out the wrapped library object, not this wrapper, so a round trip through
            // ClrObject ends with a different wrapper over the same object.
            return ( iEndpointBehavior != null ) ? ClrUtils.AsClrObject( iEndpointBehavior._IEndpointBehavior ) : null;
        }

        internal SourceLibrary.IEndpointBehavior AsObject
        {
            get 
            {
                return _IEndpointBehavior;
            }
        }

       
        /// <summary>
        /// DispId values number the members 0 to 8 in declaration order, giving late-bound COM
        /// callers stable dispatch identifiers.
        /// </summary>
        [System.Runtime.InteropServices.DispId( 0 )]
        public void Validate( 
            VallaRel.ServiceModel.Description.ServiceEndpoint	endpoint
            )
        {
             _IEndpointBehavior.Validate( 
           	endpoint
                );
        }


       
        [System.Runtime.InteropServices.DispId( 1 )]
        public void AddBindingParameters( 
            VallaRel.ServiceModel.Description.ServiceEndpoint	endpoint, 
            VallaRel.ServiceModel.Channels.BindingParameterCollection	bindingParameters
            )
        {
             _IEndpointBehavior.AddBindingParameters( 
           	endpoint, 
           	bindingParameters
                );
        }


       
        [System.Runtime.InteropServices.DispId( 2 )]
        public void ApplyDispatchBehavior( 
            VallaRel.ServiceModel.Description.ServiceEndpoint	endpoint, 
            VallaRel.ServiceModel.Dispatcher.EndpointDispatcher	endpointDispatcher
            )
        {
             _IEndpointBehavior.ApplyDispatchBehavior( 
           	endpoint, 
           	endpointDispatcher
                );
        }


       
        [System.Runtime.InteropServices.DispId( 3 )]
        public void ApplyClientBehavior( 
            VallaRel.ServiceModel.Description.ServiceEndpoint	endpoint, 
            VallaRel.ServiceModel.Dispatcher.ClientRuntime	clientRuntime
            )
        {
             _IEndpointBehavior.ApplyClientBehavior( 
           	endpoint, 
           	clientRuntime
                );
        }


       
        /// <summary>
        /// Hides object.GetType for calls made through this type and returns the runtime type of
        /// the wrapped object rather than that of the wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId( 4 )]
        public Type GetType(
            )
        {
            return (
                ( _IEndpointBehavior as Object ).GetType(
                )
            );
        }


       
        /// <summary>
        /// Returns this wrapper's own type, the opposite pairing to GetType above.
        /// </summary>
        [System.Runtime.InteropServices.DispId( 5 )]
        public Type GetWrappedType(
            )
        {
            return (
                        ( this as Object ).GetType(
                        )
                    );
        }
        
        [System.Runtime.InteropServices.DispId( 6 )]
        public Object Unwrap()
        {
            // Returns the same reference held in the field, so changes made through it are seen by
            // this wrapper too.
            return _IEndpointBehavior;
        }

        [System.Runtime.InteropServices.DispId( 7 )]
        public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer( _IEndpointBehavior );
        }

        [System.Runtime.InteropServices.DispId( 8 )]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject( _IEndpointBehavior );
        }
    }
}
