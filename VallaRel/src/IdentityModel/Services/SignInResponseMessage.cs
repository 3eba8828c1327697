using System;
using VallaRel.Common;
using System.Runtime.InteropServices;
using VallaRel.Collections.Generic;
using VallaRel.IdentityModel.Protocols.WSTrust;
using VallaRel.IO;

namespace VallaRel.IdentityModel.Services
{
    /// <summary>
    /// This class wraps a WsFederation SignInResponseMessage that indicates the result of the sign-in process that
    /// the requester (client) should process.
    /// </summary>
    public class SignInResponseMessage : VallaRel.IClrObject
    {
        /// <summary>
        /// The wrapped message, shared by reference. Every property and method here reads and
        /// writes it directly.
        /// </summary>
        private System.IdentityModel.Services.SignInResponseMessage _SignInResponseMessage;
        
        /// <summary>
        /// Stores the reference without copying or a null check, so a null argument only fails when
        /// a member is first used.
        /// </summary>
        public SignInResponseMessage(System.IdentityModel.Services.SignInResponseMessage signInResponseMessage)
        {
                _SignInResponseMessage = signInResponseMessage;
        }
        
        /// <summary>
        /// Initializes a new instance of the System.IdentityModel.Services.SignInResponseMessage class from the specified base URL and wresult context.
        /// </summary>
        /// <param name="baseUrl">Base URL of the issuer to which the redirect was made.
        /// </param>
        /// <param name="result">The wresult context from the issuer.
        /// </param>
        public SignInResponseMessage(Uri baseUrl, string result)
        {
                // The Uri is cast to System.Uri before the message is built, so the argument must
                // convert to that type.
                _SignInResponseMessage = new System.IdentityModel.Services.SignInResponseMessage((System.Uri) baseUrl, result);
        }
        
        /// <summary>
        /// Initializes a new instance of the System.IdentityModel.Services.SignInResponseMessage class from the specified base URL, and wresultptr context.
        /// </summary>
        /// <param name="baseUrl">Base URL of the issuer to which the redirect was made.
        /// </param>
        /// <param name="resultPtr">The wresultptr context from the issuer indicating the pointer to the wresult.
        /// </param>
        public SignInResponseMessage(Uri baseUrl, Uri resultPtr)
        {
                // Builds a message that carries a pointer to the result instead of the result
                // itself.
                _SignInResponseMessage = new System.IdentityModel.Services.SignInResponseMessage((System.Uri) baseUrl, (System.Uri) resultPtr);
        }
        
        /// <summary>
        /// Initializes a new instance of the System.IdentityModel.Services.SignInResponseMessage class from the specified base URL and a trust response and serialization context.
        /// </summary>
        /// <param name="baseUrl">Base URL of the issuer to which the redirect was made.
        /// </param>
        /// <param name="response">The specified WS-Trust response.
        /// </param>
        /// <param name="federationSerializer">The WS-Federation Serializer.
        /// </param>
        /// <param name="context">The WS-Trust serialization context.
        /// </param>
        public SignInResponseMessage(Uri baseUrl, VallaRel.IdentityModel.Protocols.WSTrust.RequestSecurityTokenResponse response, WSFederationSerializer federationSerializer, VallaRel.IdentityModel.Protocols.WSTrust.WSTrustSerializationContext context)
        {
                // Every argument is cast to its System type. Null wrappers become null through
                // their conversions, leaving any null handling to the library constructor.
                _SignInResponseMessage = new System.IdentityModel.Services.SignInResponseMessage((System.Uri) baseUrl, (System.IdentityModel.Protocols.WSTrust.RequestSecurityTokenResponse) response, (System.IdentityModel.Services.WSFederationSerializer) federationSerializer, (System.IdentityModel.Protocols.WSTrust.WSTrustSerializationContext) context);
        }
        
        /// <summary>
        /// Recovers the sign-in response from a general WSFederationMessage through ClrUtils.UnWrap
        /// and then chains to the wrapping constructor.
        /// </summary>
        public SignInResponseMessage(WSFederationMessage wsfederationmessage) : this(VallaRel.Common.ClrUtils.UnWrap<System.IdentityModel.Services.SignInResponseMessage>(wsfederationmessage))
        {
        }
        
        /// <summary>
        /// Null maps to null, so a missing response never becomes a wrapper around null.
        /// </summary>
        public static implicit operator SignInResponseMessage(System.IdentityModel.Services.SignInResponseMessage signInResponseMessage)
        {
            if(signInResponseMessage != null)
            {
                return new SignInResponseMessage(signInResponseMessage);
            }
            return null;
        }
        
        /// <summary>
        /// Returns the same wrapped message, so edits made on either side show on both.
        /// </summary>
        public static implicit operator System.IdentityModel.Services.SignInResponseMessage(SignInResponseMessage signInResponseMessage)
        {
            if(signInResponseMessage != null)
            {
                return signInResponseMessage._SignInResponseMessage;
            }
            return null;
        }
        
        /// <summary>
        /// Throws InvalidCastException when the ClrObject holds any other message type. A null
        /// ClrObject gives null.
        /// </summary>
        public static implicit operator SignInResponseMessage(ClrObject rObject)
        {
            if (!(rObject == null))
            {
                return new SignInResponseMessage((System.IdentityModel.Services.SignInResponseMessage) VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }
        
        /// <summary>
        /// Converts the wrapped message, not this wrapper, into a ClrObject.
        /// </summary>
        public static implicit operator ClrObject(SignInResponseMessage signInResponseMessage)
        {
            if(signInResponseMessage != null)
            {
                return VallaRel.Common.ClrUtils.AsClrObject(signInResponseMessage._SignInResponseMessage);
            }
            return null;
        }
        
        /// <summary>
        /// Gets or sets the wresult to be returned in the message.
        /// </summary>
        [DispId(0)]
        public string Result
        {
            get
            {
                return _SignInResponseMessage.Result;
            }
            set
            {
                // Writes straight through to the wrapped message, so it changes what Write,
                // WriteQueryString and WriteFormPost produce.
                _SignInResponseMessage.Result = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the wresultptr to be returned in the message.
        /// </summary>
        [DispId(1)]
        public string ResultPtr
        {
            get
            {
                return _SignInResponseMessage.ResultPtr;
            }
            set
            {
                _SignInResponseMessage.ResultPtr = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the context parameter.
        /// </summary>
        [DispId(2)]
        public string Context
        {
            get
            {
                return _SignInResponseMessage.Context;
            }
            set
            {
                _SignInResponseMessage.Context = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the encoding of the parameters.
        /// </summary>
        [DispId(3)]
        public string Encoding
        {
            get
            {
                return _SignInResponseMessage.Encoding;
            }
            set
            {
                _SignInResponseMessage.Encoding = value;
            }
        }
        
        /// <summary>
        /// Gets or sets wa the WS-Federation action.
        /// </summary>
        [DispId(4)]
        public string Action
        {
            get
            {
                return _SignInResponseMessage.Action;
            }
            set
            {
                _SignInResponseMessage.Action = value;
            }
        }
        
        /// <summary>
        /// Gets the parameters of this instance.
        /// </summary>
        [DispId(5)]
        public VallaRel.Collections.Generic.GenericIDictionary Parameters
        {
            get
            {
                // Wraps the message's own parameter dictionary, exposed to COM through the generic
                // dictionary wrapper.
                return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIDictionary>(_SignInResponseMessage.Parameters);
            }
        }
        
        /// <summary>
        /// Gets or sets the base URL of the endpoint for this new instance.
        /// </summary>
        [DispId(6)]
        public Uri BaseUri
        {
            get
            {
                return (Uri) _SignInResponseMessage.BaseUri;
            }
            set
            {
                // The value is cast to System.Uri, so an argument that does not convert throws
                // before the base address is changed.
                _SignInResponseMessage.BaseUri = (System.Uri) value;
            }
        }
        
        /// <summary>
        /// Writes this WS-Federation message out to a text writer.
        /// </summary>
        /// <param name="writer">The text writer to encode the message to.
        /// </param>
        [DispId(7)]
        public void Write(VallaRel.IO.TextWriter writer)
        {
            // The writer is cast to System.IO.TextWriter, and the message is written to that
            // writer.
            _SignInResponseMessage.Write((System.IO.TextWriter) writer);
        }
        
        /// <summary>
        /// Gets the specified WS-Federation protocol parameter's value.
        /// </summary>
        /// <param name="parameter">The message parameter to read.
        /// </param>
        /// <returns>
        /// The value of the specified parameter, or null if the parameter does not exist.
        /// </returns>
        [DispId(8)]
        public string GetParameter(string parameter)
        {
            return _SignInResponseMessage.GetParameter(parameter);
        }
        
        /// <summary>
        /// Sets a WS-Federation protocol parameter to the specified value; an existing value is overwritten.
        /// </summary>
        /// <param name="parameter">The name of the parameter to set.
        /// </param>
        /// <param name="value">The value the parameter is set to.
        /// </param>
        [DispId(9)]
        public void SetParameter(string parameter, string value)
        {
            // Overwrites any existing value for the same parameter name, so a repeated name keeps
            // only the last value.
            _SignInResponseMessage.SetParameter(parameter, value);
        }
        
        /// <summary>
        /// Sets a URI WS-Federation protocol parameter to the specified value; an existing value is overwritten.
        /// </summary>
        /// <param name="parameter">The name of the parameter to set.
        /// </param>
        /// <param name="value">The value of the parameter.
        /// </param>
        /// <exception cref="ArgumentException">The specified value is null or the empty string (""), or it is a malformed URI
        /// </exception>
        [DispId(10)]
        public void SetUriParameter(string parameter, string value)
        {
            // The library rejects null, empty or malformed URI values, so a failed call leaves the
            // message as it was only if the library checks before writing.
            _SignInResponseMessage.SetUriParameter(parameter, value);
        }
        
        /// <summary>
        /// Removes a WS-Federation protocol parameter.
        /// </summary>
        /// <param name="parameter">The name of the parameter to remove.
        /// </param>
        [DispId(11)]
        public void RemoveParameter(string parameter)
        {
            _SignInResponseMessage.RemoveParameter(parameter);
        }
        
        /// <summary>
        /// Converts the WS-Federation message to its equivalent "application/x-www-form-urlencoded" representation.
        /// </summary>
        /// <returns>
        /// The "application/x-www-form-urlencoded" encoded message parameter string.
        /// </returns>
        [DispId(12)]
        public string WriteQueryString()
        {
            // Produces the parameters in application/x-www-form-urlencoded form, for sending the
            // response by redirect.
            return _SignInResponseMessage.WriteQueryString();
        }
        
        /// <summary>
        /// Converts the WS-Federation message to an HTML form-encoded string, where the message is the POST body of an HTML form.
        /// </summary>
        /// <returns>
        /// The HTML form-encoded message parameter string.
        /// </returns>
        [DispId(13)]
        public string WriteFormPost()
        {
            // Produces an HTML form whose POST body carries the message, for responses sent by
            // form post.
            return _SignInResponseMessage.WriteFormPost();
        }
        
        /// <summary>
        /// Gets a string representation of the object instance.
        /// </summary>
        /// <returns>
        /// The string representation of this instance.
        /// </returns>
        [DispId(14)]
        public override string ToString()
        {
            return _SignInResponseMessage.ToString();
        }
        
        /// <summary>
        /// Gets a flag indicating if this instance instance is equal to another one
        /// </summary>
        /// <param name="obj">the instance to compare to.
        /// </param>
        /// <returns>
        /// true if this instance is equal.
        /// </returns>
        [DispId(15)]
        public override bool Equals(object obj)
        {
            // Unwraps the argument so that equality is decided by the wrapped messages, not by the
            // wrappers.
            return _SignInResponseMessage.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        
        /// <summary>
        /// Gets a flag indicating if this instance instance is equal to another one
        /// </summary>
        /// <param name="obj">the instance to compare to.
        /// </param>
        /// <returns>
        /// true if this instance is equal.
        /// </returns>
        [DispId(16)]
        public bool Equals(ClrObject obj)
        {
            // Overload for arguments that arrive from COM as a ClrObject.
            return _SignInResponseMessage.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        
        /// <summary>
        /// Gets a hash function for this type.
        /// </summary>
        /// <returns>
        /// The hash code generated for this type.
        /// </returns>
        [DispId(17)]
        public override int GetHashCode()
        {
            // Forwards to the wrapped message, consistent with the unwrapping Equals.
            return _SignInResponseMessage.GetHashCode();
        }
        
        /// <summary>
        /// Returns the wrapped (proxied) type as VallaRel.IdentityModel.Services.WSFederationMessage.
        /// </summary>
        /// <returns>
        /// The wrapped (proxied) type as VallaRel.IdentityModel.Services.WSFederationMessage.
        /// </returns>
        [DispId(18)]
        public WSFederationMessage AsWSFederationMessage()
        {
            // Views the same message as a general WSFederationMessage; no new message is created.
            return VallaRel.Common.ClrUtils.Wrap<WSFederationMessage>(_SignInResponseMessage);
        }
        
        /// <summary>
        /// Gets the runtime type of the current instance.
        /// </summary>
        /// <returns>
        /// A System.Type object that represents the exact runtime type of the current instance.
        /// </returns>
        [DispId(19)]
        public Type GetType()
        {
            return (Type) _SignInResponseMessage.GetType();
        }
        
        /// <summary>
        /// Gets the runtime type of the wrapped instance.
        /// </summary>
        /// <returns>
        /// A System.Type object that represents the exact runtime type of the wrapped instance.
        /// </returns>
        [DispId(20)]
        public Type GetWrappedType()
        {
            // Returns this wrapper's own type, while GetType above reports the wrapped message's
            // type.
            return (Type) base.GetType();
        }
        
        /// <summary>
        /// Unwraps this instance and returns the unwrapped value.
        /// </summary>
        /// <returns>
        /// A System.Object instance that represents the unwrapped value.
        /// </returns>
        [DispId(21)]
        public object Unwrap()
        {
            // Returns the live wrapped message, so the caller's changes reach this wrapper too.
            return _SignInResponseMessage;
        }
        
        /// <summary>
        /// Returns the wrapped (proxied) type as an System.IntPtr.
        /// </summary>
        /// <returns>
        /// The wrapped (proxied) type as an System.IntPtr.
        /// </returns>
        [DispId(22)]
        public VallaRel.IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_SignInResponseMessage);
        }
        
        /// <summary>
        /// Returns the wrapped (proxied) type as a VallaRel.Common.ClrObject.
        /// </summary>
        /// <returns>
        /// The wrapped (proxied) type as a VallaRel.Common.ClrObject.
        /// </returns>
        [DispId(23)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_SignInResponseMessage);
        }
    }
}
