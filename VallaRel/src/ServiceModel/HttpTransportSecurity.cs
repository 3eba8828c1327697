/*
 * Wraps a System.ServiceModel.HttpTransportSecurity instance so that ClrObject and COM-style
 * callers can read and set its credential types, realm and extended protection policy. The wrapper
 * either adopts an existing library object or creates a new default one. Every property,
 * ShouldSerialize query and object method forwards to that single held instance. Implicit
 * conversions run both ways, against the library type and against ClrObject, so calling code can
 * pass either form where the other is expected. Equality, hashing and string conversion are
 * delegated too, so two wrappers over the same library object compare equal.
 */
using System;
using LibrarySource = System.ServiceModel;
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

namespace VallaRel.ServiceModel
{
    public class HttpTransportSecurity : IClrObject
    {
        /// <summary>
        /// The single backing instance; writes through the properties change it directly, so any
        /// other holder of the same library object sees them.
        /// </summary>
        private LibrarySource.HttpTransportSecurity _HttpTransportSecurity;

        /// <summary>
        /// Stores the given reference without a null check; a wrapper built over null throws on any
        /// member access.
        /// </summary>
        public HttpTransportSecurity( LibrarySource.HttpTransportSecurity httpTransportSecurity )
        {
            _HttpTransportSecurity = httpTransportSecurity;
        }

        /// <summary>
        /// Creates a new library object, which starts with the library's default settings.
        /// </summary>
        public HttpTransportSecurity( )
        {
            _HttpTransportSecurity = new LibrarySource.HttpTransportSecurity();
        }

        public static implicit operator HttpTransportSecurity( LibrarySource.HttpTransportSecurity httpTransportSecurity )
        {
            // Each conversion builds a new wrapper, so two conversions of one library object give
            // distinct wrappers that still compare equal through Equals.
            return httpTransportSecurity == null ? null : new HttpTransportSecurity( httpTransportSecurity );
        }

        public static implicit operator LibrarySource.HttpTransportSecurity( HttpTransportSecurity httpTransportSecurity )
        {
            // Returns the held library object itself, not a copy.
            return httpTransportSecurity == null ? null : httpTransportSecurity._HttpTransportSecurity;
        }


        public static implicit operator HttpTransportSecurity( ClrObject rObject )
        {
            // Casts whatever ClrUtils.UnwrapObject returns to the library type; any other type
            // raises InvalidCastException.
            return ( rObject == null  ) ? null : new HttpTransportSecurity( ( LibrarySource.HttpTransportSecurity )ClrUtils.UnwrapObject(rObject) );
        }


        public static implicit operator ClrObject( HttpTransportSecurity httpTransportSecurity )
        {
            // A null wrapper gives null; otherwise the library object, not this wrapper, is passed
            // to ClrUtils.AsClrObject.
            return ( httpTransportSecurity != null ) ? ClrUtils.AsClrObject( httpTransportSecurity._HttpTransportSecurity ) : null;
        }


        [System.Runtime.InteropServices.DispId( 0 )]
        public System.ServiceModel.HttpClientCredentialType ClientCredentialType
        {
            get 
            { 
                return ( System.ServiceModel.HttpClientCredentialType )_HttpTransportSecurity.ClientCredentialType;
            }
            set
            {  
               _HttpTransportSecurity.ClientCredentialType = value;
            }
        }

        [System.Runtime.InteropServices.DispId( 1 )]
        public System.ServiceModel.HttpProxyCredentialType ProxyCredentialType
        {
            get 
            { 
                return ( System.ServiceModel.HttpProxyCredentialType )_HttpTransportSecurity.ProxyCredentialType;
            }
            set
            {  
               _HttpTransportSecurity.ProxyCredentialType = value;
            }
        }

        [System.Runtime.InteropServices.DispId( 2 )]
        public string Realm
        {
            get 
            { 
                return _HttpTransportSecurity.Realm;
            }
            set
            {  
               _HttpTransportSecurity.Realm = value;
            }
        }

        [System.Runtime.InteropServices.DispId( 3 )]
        public VallaRel.Security.Authentication.ExtendedProtection.ExtendedProtectionPolicy ExtendedProtectionPolicy
        {
            get 
            { 
                // The getter and setter each convert by cast between the library's policy type and
                // the VallaRel ExtendedProtectionPolicy type, so the library always stores its own
                // form of the assigned value.
                return ( VallaRel.Security.Authentication.ExtendedProtection.ExtendedProtectionPolicy )_HttpTransportSecurity.ExtendedProtectionPolicy;
            }
            set
            {  
               _HttpTransportSecurity.ExtendedProtectionPolicy =  ( System.Security.Authentication.ExtendedProtection.ExtendedProtectionPolicy )value;
            }
        }

       
        /// <summary>
        /// Returns the library object's own answer, which serializers following the ShouldSerialize
        /// naming pattern use to decide whether to write ClientCredentialType.
        /// </summary>
        [System.Runtime.InteropServices.DispId( 4 )]
        public bool ShouldSerializeClientCredentialType(
            )
        {
            return (
            _HttpTransportSecurity.ShouldSerializeClientCredentialType(
            )
            );
        }


        [System.Runtime.InteropServices.DispId( 5 )]
        public bool ShouldSerializeProxyCredentialType(
            )
        {
            return (
            _HttpTransportSecurity.ShouldSerializeProxyCredentialType(
            )
            );
        }


        [System.Runtime.InteropServices.DispId( 6 )]
        public bool ShouldSerializeRealm(
            )
        {
            return (
            _HttpTransportSecurity.ShouldSerializeRealm(
            )
            );
        }


        [System.Runtime.InteropServices.DispId( 7 )]
        public bool ShouldSerializeExtendedProtectionPolicy(
            )
        {
            return (
            _HttpTransportSecurity.ShouldSerializeExtendedProtectionPolicy(
            )
            );
        }

       
        /// <summary>
        /// The text comes from the wrapped object, not from this wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId( 8 )]
        public override string ToString(
            )
        {
            return (
                ( _HttpTransportSecurity as Object ).ToString(
                )
            );
        }


        [System.Runtime.InteropServices.DispId( 9 )]
        public override bool Equals(
            object	obj
            )
        {
            // The argument is passed through ClrUtils.UnwrapObject first, so the library object's
            // Equals compares against whatever that call returns for it.
            return (
                ( _HttpTransportSecurity as Object ).Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj)
            )
                );
        }


        /// <summary>
        /// Overload for ClrObject arguments; it unwraps the argument the same way as the object
        /// overload.
        /// </summary>
        [System.Runtime.InteropServices.DispId( 10 )]
        public bool Equals(
           ClrObject	obj
           )
        {
            return (
                ( _HttpTransportSecurity as Object ).Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj)
            )
                );
        }


      
        /// <summary>
        /// Hashing the wrapped object keeps wrappers that Equals above judges equal on equal hash
        /// codes.
        /// </summary>
        [System.Runtime.InteropServices.DispId( 11 )]
        public override int GetHashCode(
            )
        {
            return (
                ( _HttpTransportSecurity as Object ).GetHashCode(
                )
            );
        }


      
        /// <summary>
        /// Hides object.GetType for calls made through this type and reports the runtime type of
        /// the wrapped library object.
        /// </summary>
        [System.Runtime.InteropServices.DispId( 12 )]
        public Type GetType(
            )
        {
            return (
                ( _HttpTransportSecurity as Object ).GetType(
                )
            );
        }


       
        /// <summary>
        /// Returns the wrapper's own type, the opposite of GetType above.
        /// </summary>
        [System.Runtime.InteropServices.DispId( 13 )]
        public Type GetWrappedType(
            )
        {
            return (
                        ( this as Object ).GetType(
                        )
                    );
        }
        
        [System.Runtime.InteropServices.DispId( 14 )]
        public Object Unwrap()
        {
            return _HttpTransportSecurity;
        }

        [System.Runtime.InteropServices.DispId( 15 )]
        public IntPtr AsPointer()
        {
            // The pointer is derived from the wrapped library object, not from this wrapper.
            return VallaRel.Common.ClrUtils.AsPointer( _HttpTransportSecurity );
        }

        [System.Runtime.InteropServices.DispId( 16 )]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject( _HttpTransportSecurity );
        }
    }
}
