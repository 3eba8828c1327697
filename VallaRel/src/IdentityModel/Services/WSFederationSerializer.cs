using VallaRel.Common;
using System.Runtime.InteropServices;
using VallaRel.Collections;
using VallaRel.IdentityModel.Protocols.WSTrust;
using VallaRel.Xml;

namespace VallaRel.IdentityModel.Services
{
    /// <summary>
    /// Wraps a serializer that reads and writes WS-Trust content as WS-Federation protocol content.
    /// </summary>
    public class WSFederationSerializer : VallaRel.IClrObject
    {
        /// <summary>
        /// The wrapped serializer, stored by reference and never null-checked. A wrapper built
        /// around null fails on its first call.
        /// </summary>
        private System.IdentityModel.Services.WSFederationSerializer _WSFederationSerializer;
        
        /// <summary>
        /// Keeps the given instance as it is, so serializer state is shared with any other holder
        /// of it.
        /// </summary>
        public WSFederationSerializer(System.IdentityModel.Services.WSFederationSerializer wSFederationSerializer)
        {
                _WSFederationSerializer = wSFederationSerializer;
        }
        
        /// <summary>
        /// Initializes a new instance of the WSFederationSerializer class using the default WS-Trust and WS-Trust Feb 2005 serializers.
        /// </summary>
        public WSFederationSerializer()
        {
                _WSFederationSerializer = new System.IdentityModel.Services.WSFederationSerializer();
        }
        
        /// <summary>
        /// Initializes a new instance of the WSFederationSerializer class using the XmlReader.
        /// </summary>
        /// <param name="reader">The XmlReader to use for deserialization.
        /// </param>
        public WSFederationSerializer(VallaRel.Xml.XmlDictionaryReader reader)
        {
                // The reader is cast to System.Xml.XmlDictionaryReader, so the argument must
                // convert to that type or the cast throws.
                _WSFederationSerializer = new System.IdentityModel.Services.WSFederationSerializer((System.Xml.XmlDictionaryReader) reader);
        }
        
        /// <summary>
        /// Initializes a new instance of the WSFederationSerializer class with the specified request and response serializers.
        /// </summary>
        /// <param name="requestSerializer">The specified WS-Trust request serializer.
        /// </param>
        /// <param name="responseSerializer">The specified WS-Trust response serializer.
        /// </param>
        public WSFederationSerializer(VallaRel.IdentityModel.Protocols.WSTrust.WSTrustRequestSerializer requestSerializer, VallaRel.IdentityModel.Protocols.WSTrust.WSTrustResponseSerializer responseSerializer)
        {
                // Both serializers are cast to their System types, so a wrapper that cannot
                // convert fails here rather than during later serialization.
                _WSFederationSerializer = new System.IdentityModel.Services.WSFederationSerializer((System.IdentityModel.Protocols.WSTrust.WSTrustRequestSerializer) requestSerializer, (System.IdentityModel.Protocols.WSTrust.WSTrustResponseSerializer) responseSerializer);
        }
        
        /// <summary>
        /// Null maps to null, which lets an absent serializer pass through unchanged.
        /// </summary>
        public static implicit operator WSFederationSerializer(System.IdentityModel.Services.WSFederationSerializer wSFederationSerializer)
        {
            if(wSFederationSerializer != null)
            {
                return new WSFederationSerializer(wSFederationSerializer);
            }
            return null;
        }
        
        /// <summary>
        /// Returns the same wrapped instance, and null for a null wrapper, so the overloads in
        /// FederatedPassiveSecurityTokenServiceOperations can be given null.
        /// </summary>
        public static implicit operator System.IdentityModel.Services.WSFederationSerializer(WSFederationSerializer wSFederationSerializer)
        {
            if(wSFederationSerializer != null)
            {
                return wSFederationSerializer._WSFederationSerializer;
            }
            return null;
        }
        
        /// <summary>
        /// Throws InvalidCastException when the ClrObject holds any other type. A null ClrObject
        /// gives null.
        /// </summary>
        public static implicit operator WSFederationSerializer(ClrObject rObject)
        {
            if (!(rObject == null))
            {
                return new WSFederationSerializer((System.IdentityModel.Services.WSFederationSerializer) VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }
        
        /// <summary>
        /// Converts the wrapped serializer, not this wrapper, into a ClrObject.
        /// </summary>
        public static implicit operator ClrObject(WSFederationSerializer wSFederationSerializer)
        {
            if(wSFederationSerializer != null)
            {
                return VallaRel.Common.ClrUtils.AsClrObject(wSFederationSerializer._WSFederationSerializer);
            }
            return null;
        }
        
        /// <summary>
        /// Converts a federation message into a System.IdentityModel.Protocols.WSTrust.RequestSecurityToken using the specified context.
        /// </summary>
        /// <param name="message">The federation message to convert.
        /// </param>
        /// <param name="context">The System.IdentityModel.Protocols.WSTrust.WSTrustSerializationContext to use.
        /// </param>
        /// <returns>
        /// A System.IdentityModel.Protocols.WSTrust.RequestSecurityToken that represents the request.
        /// </returns>
        [DispId(0)]
        public VallaRel.IdentityModel.Protocols.WSTrust.RequestSecurityToken CreateRequest(FederationMessage message, VallaRel.IdentityModel.Protocols.WSTrust.WSTrustSerializationContext context)
        {
            // The message and context are cast to their System types before the call, and the
            // result is cast back to the wrapper type.
            return (VallaRel.IdentityModel.Protocols.WSTrust.RequestSecurityToken) _WSFederationSerializer.CreateRequest((System.IdentityModel.Services.FederationMessage) message, (System.IdentityModel.Protocols.WSTrust.WSTrustSerializationContext) context);
        }
        
        /// <summary>
        /// When overridden in a derived class, serializes a federation response into a System.IdentityModel.Protocols.WSTrust.RequestSecurityTokenResponse using the specified context.
        /// </summary>
        /// <param name="message">The federation response to serialize.
        /// </param>
        /// <param name="context">The System.IdentityModel.Protocols.WSTrust.WSTrustSerializationContext to use to serialize the response.
        /// </param>
        /// <returns>
        /// A System.IdentityModel.Protocols.WSTrust.RequestSecurityTokenResponse that represents the serialized response.
        /// </returns>
        [DispId(1)]
        public VallaRel.IdentityModel.Protocols.WSTrust.RequestSecurityTokenResponse CreateResponse(FederationMessage message, VallaRel.IdentityModel.Protocols.WSTrust.WSTrustSerializationContext context)
        {
            // Same casts as CreateRequest. A result that has no conversion to the wrapper type
            // throws at the cast.
            return (VallaRel.IdentityModel.Protocols.WSTrust.RequestSecurityTokenResponse) _WSFederationSerializer.CreateResponse((System.IdentityModel.Services.FederationMessage) message, (System.IdentityModel.Protocols.WSTrust.WSTrustSerializationContext) context);
        }
        
        /// <summary>
        /// Resolves the wreqPtr attribute to the request that it references.
        /// </summary>
        /// <param name="wreqptr">The value of the wreq query string parameter passed in to the Security Token Service application or Web page.
        /// </param>
        /// <returns>
        /// The referenced request, or null if the request cannot be resolved.
        /// </returns>
        [DispId(2)]
        public string GetReferencedRequest(string wreqptr)
        {
            // The pointer string goes to the library unchanged, and the return value may be null
            // when the reference cannot be resolved.
            return _WSFederationSerializer.GetReferencedRequest(wreqptr);
        }
        
        /// <summary>
        /// Resolves the wresultPtr attribute to the result that it references.
        /// </summary>
        /// <param name="wresultptr">the URL pointer to the result.
        /// </param>
        /// <returns>
        /// The referenced result, or null if the request cannot be resolved.
        /// </returns>
        [DispId(3)]
        public string GetReferencedResult(string wresultptr)
        {
            // As with GetReferencedRequest, a result that cannot be resolved comes back as null.
            return _WSFederationSerializer.GetReferencedResult(wresultptr);
        }
        
        /// <summary>
        /// Provides an WS-Trust version independent method to serialize a WS-Trust Request to XML using the given context.
        /// </summary>
        /// <param name="request">The request to serialize.
        /// </param>
        /// <param name="context">The context to use in serialization.
        /// </param>
        /// <returns>
        /// A trust request serialized with the given context.
        /// </returns>
        [DispId(4)]
        public string GetRequestAsString(VallaRel.IdentityModel.Protocols.WSTrust.RequestSecurityToken request, VallaRel.IdentityModel.Protocols.WSTrust.WSTrustSerializationContext context)
        {
            // Gives back the serialized request as a string, so the COM caller does not need to
            // handle an XML writer.
            return _WSFederationSerializer.GetRequestAsString((System.IdentityModel.Protocols.WSTrust.RequestSecurityToken) request, (System.IdentityModel.Protocols.WSTrust.WSTrustSerializationContext) context);
        }
        
        /// <summary>
        /// Provides an WS-Trust version independent method to serialize a WS-Trust Response to XML using the given context.
        /// </summary>
        /// <param name="response">The response to serialize.
        /// </param>
        /// <param name="context">The context to use in serialization.
        /// </param>
        /// <returns>
        /// A trust response serialized with the given context.
        /// </returns>
        [DispId(5)]
        public string GetResponseAsString(VallaRel.IdentityModel.Protocols.WSTrust.RequestSecurityTokenResponse response, VallaRel.IdentityModel.Protocols.WSTrust.WSTrustSerializationContext context)
        {
            return _WSFederationSerializer.GetResponseAsString((System.IdentityModel.Protocols.WSTrust.RequestSecurityTokenResponse) response, (System.IdentityModel.Protocols.WSTrust.WSTrustSerializationContext) context);
        }
        
        /// <summary>
        /// Checks whether the specified message is a WS-Trust message containing a RequestSecurityToken element.
        /// </summary>
        /// <param name="trustMessage">the WS* trust message.
        /// </param>
        /// <returns>
        /// true if the message has a WS-Trust namespace with RequestSecurityToken as an element, false otherwise.
        /// </returns>
        [DispId(6)]
        public bool CanReadRequest(string trustMessage)
        {
            // Only checks whether the message can be read; it does not read it.
            return _WSFederationSerializer.CanReadRequest(trustMessage);
        }
        
        /// <summary>
        /// Checks whether the specified message is a WS-Trust message containing a RequestSecurityTokenResponse element.
        /// </summary>
        /// <param name="trustMessage">the WS* trust message.
        /// </param>
        /// <returns>
        /// true if the message has a WS-Trust namespace with RequestSecurityTokenResponse as an element, false otherwise.
        /// </returns>
        [DispId(7)]
        public bool CanReadResponse(string trustMessage)
        {
            return _WSFederationSerializer.CanReadResponse(trustMessage);
        }
        
        /// <summary>
        /// Gets a string representation of the object instance.
        /// </summary>
        /// <returns>
        /// The string representation of this instance.
        /// </returns>
        [DispId(8)]
        public override string ToString()
        {
            return _WSFederationSerializer.ToString();
        }
        
        /// <summary>
        /// Gets a flag indicating if the wrapped instance is equal to another one.
        /// </summary>
        /// <param name="obj">the instance to compare to.
        /// </param>
        /// <returns>
        /// true if this instance is equal.
        /// </returns>
        [DispId(9)]
        public override bool Equals(object obj)
        {
            // Unwraps the argument so that two wrappers around one serializer compare as equal.
            return _WSFederationSerializer.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        
        /// <summary>
        /// Gets a flag indicating if the wrapped instance is equal to another one.
        /// </summary>
        /// <param name="obj">the instance to compare to.
        /// </param>
        /// <returns>
        /// true if this instance is equal.
        /// </returns>
        [DispId(10)]
        public bool Equals(ClrObject obj)
        {
            // Overload for arguments that arrive from COM as a ClrObject.
            return _WSFederationSerializer.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        
        /// <summary>
        /// Gets a hash function for this type.
        /// </summary>
        /// <returns>
        /// The hash code generated for this type.
        /// </returns>
        [DispId(11)]
        public override int GetHashCode()
        {
            // Forwards to the wrapped serializer, consistent with the unwrapping Equals.
            return _WSFederationSerializer.GetHashCode();
        }
        
        /// <summary>
        /// Gets the runtime type of the current instance.
        /// </summary>
        /// <returns>
        /// A System.Type object that represents the exact runtime type of the current instance.
        /// </returns>
        [DispId(12)]
        public Type GetType()
        {
            return (Type) _WSFederationSerializer.GetType();
        }
        
        /// <summary>
        /// Gets the runtime type of the wrapped instance.
        /// </summary>
        /// <returns>
        /// A System.Type object that represents the exact runtime type of the wrapped instance.
        /// </returns>
        [DispId(13)]
        public Type GetWrappedType()
        {
            // Returns this wrapper's own type, while GetType above reports the wrapped
            // serializer's type.
            return (Type) base.GetType();
        }
        
        /// <summary>
        /// Unwraps this instance and returns the unwrapped value.
        /// </summary>
        /// <returns>
        /// A System.Object instance that represents the unwrapped value.
        /// </returns>
        [DispId(14)]
        public object Unwrap()
        {
            // Returns the live wrapped serializer rather than a copy.
            return _WSFederationSerializer;
        }
        
        /// <summary>
        /// Returns the wrapped (proxied) type as an System.IntPtr.
        /// </summary>
        /// <returns>
        /// The wrapped (proxied) type as an System.IntPtr.
        /// </returns>
        [DispId(15)]
        public VallaRel.IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_WSFederationSerializer);
        }
        
        /// <summary>
        /// Returns the wrapped (proxied) type as a VallaRel.Common.ClrObject.
        /// </summary>
        /// <returns>
        /// The wrapped (proxied) type as a VallaRel.Common.ClrObject.
        /// </returns>
        [DispId(16)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_WSFederationSerializer);
        }
    }
}
