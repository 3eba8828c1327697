/*
 * Wraps a System.IdentityModel.Services.SignInRequestMessage, the framework's WS-Federation
 * sign-in request, and forwards each request field, the parameter operations and the Write methods
 * to that one instance. A request is either built here from a base URL and a realm, optionally
 * with a reply address, or an existing framework request is taken in through the constructors and
 * implicit conversions. Properties with setters write through to the inner request, so the query
 * string or form post it renders afterwards carries the new values. AsWSFederationMessage passes
 * the same inner request to ClrUtils.Wrap under the general WS-Federation message type.
 */
using System;
using System.Collections;
using VallaRel.Collections;
using VallaRel.Collections.Generic;
using VallaRel.IO;
using VallaRel.Common;
using IIDictionary = System.Collections.IDictionary;
using IIEnumerator = System.Collections.IEnumerator;
using IIList = System.Collections.IList;
using ClrUtils = VallaRel.Common.ClrUtils;

namespace VallaRel.IdentityModel.Services
{
    public class SignInRequestMessage : IClrObject
    {
        /// <summary>
        /// Because this reference is never reassigned, the wrapper stays tied to one request for
        /// its whole life.
        /// </summary>
        private readonly System.IdentityModel.Services.SignInRequestMessage _SignInRequestMessage;

        public SignInRequestMessage(System.IdentityModel.Services.SignInRequestMessage signInRequestMessage)
        {
            // Stores the given request as is, with no null check. Both conversions into this type
            // and the WSFederationMessage constructor end here.
            this._SignInRequestMessage = signInRequestMessage;
        }

        public SignInRequestMessage(Uri baseUrl, string realm)
        {
            // Builds a new framework request from the base URL and the realm. The three-argument
            // form below also supplies the reply address, which can be read later through Reply.
            this._SignInRequestMessage = new System.IdentityModel.Services.SignInRequestMessage(baseUrl, realm);
        }

        public SignInRequestMessage(Uri baseUrl, string realm, string reply)
        {
            this._SignInRequestMessage = new System.IdentityModel.Services.SignInRequestMessage(baseUrl, realm, reply);
        }

        /// <summary>
        /// Passes the WS-Federation message to ClrUtils.UnWrap for the sign-in request type and
        /// wraps that result, so no new request is built here.
        /// </summary>
        public SignInRequestMessage(WSFederationMessage wsfederationmessage):this(ClrUtils.UnWrap<System.IdentityModel.Services.SignInRequestMessage>(wsfederationmessage))
        {
        }

        public static implicit operator SignInRequestMessage(System.IdentityModel.Services.SignInRequestMessage signInRequestMessage)
        {
            // The cast to object means only a reference test runs. Null maps to null, and each
            // non-null request gets a new wrapper.
            if ((object) signInRequestMessage != null)
            {
                return new SignInRequestMessage(signInRequestMessage);
            }
            return null;
        }

        public static implicit operator System.IdentityModel.Services.SignInRequestMessage(SignInRequestMessage signInRequestMessage)
        {
            if (signInRequestMessage != null)
            {
                // Gives back the stored request itself, so edits made through this wrapper are
                // already on the object the caller receives.
                return signInRequestMessage._SignInRequestMessage;
            }
            return null;
        }

        public static implicit operator SignInRequestMessage(ClrObject rObject)
        {
            if (rObject != null)
            {
                // This is a direct cast, so an unwrapped federation message that is not a sign-in
                // request makes it throw InvalidCastException.
                return new SignInRequestMessage((System.IdentityModel.Services.SignInRequestMessage) VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator ClrObject(SignInRequestMessage signInRequestMessage)
        {
            if (signInRequestMessage != null)
            {
                return ClrUtils.AsClrObject(signInRequestMessage._SignInRequestMessage);
            }
            return null;
        }

        /// <summary>
        /// DispIds run from 0 to 33 here. Late-bound callers bind to these numbers, so renumbering
        /// or inserting a member shifts what existing callers reach.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public string RequestUrl
        {
            get
            {
            // There is no setter here, and the value comes from the inner request on each read.
            return _SignInRequestMessage.RequestUrl;
            }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public string Federation
        {
            get
            {
            return _SignInRequestMessage.Federation;
            }
            set
            {
                // Each setter from here down assigns the same-named property on the inner request,
                // and none of them validates or transforms the value in this class.
                _SignInRequestMessage.Federation = value;
            }
        }

        [System.Runtime.InteropServices.DispId(2)]
        public string Reply
        {
            get
            {
            return _SignInRequestMessage.Reply;
            }
            set
            {
                _SignInRequestMessage.Reply = value;
            }
        }

        [System.Runtime.InteropServices.DispId(3)]
        public string CurrentTime
        {
            get
            {
            return _SignInRequestMessage.CurrentTime;
            }
            set
            {
                // Passed through as a string, so the wrapper neither parses nor formats a time.
                _SignInRequestMessage.CurrentTime = value;
            }
        }

        [System.Runtime.InteropServices.DispId(4)]
        public string Freshness
        {
            get
            {
            return _SignInRequestMessage.Freshness;
            }
            set
            {
                _SignInRequestMessage.Freshness = value;
            }
        }

        [System.Runtime.InteropServices.DispId(5)]
        public string HomeRealm
        {
            get
            {
            return _SignInRequestMessage.HomeRealm;
            }
            set
            {
                _SignInRequestMessage.HomeRealm = value;
            }
        }

        [System.Runtime.InteropServices.DispId(6)]
        public string AuthenticationType
        {
            get
            {
            return _SignInRequestMessage.AuthenticationType;
            }
            set
            {
                _SignInRequestMessage.AuthenticationType = value;
            }
        }

        [System.Runtime.InteropServices.DispId(7)]
        public string Policy
        {
            get
            {
            return _SignInRequestMessage.Policy;
            }
            set
            {
                _SignInRequestMessage.Policy = value;
            }
        }

        [System.Runtime.InteropServices.DispId(8)]
        public string Resource
        {
            get
            {
            return _SignInRequestMessage.Resource;
            }
            set
            {
                _SignInRequestMessage.Resource = value;
            }
        }

        [System.Runtime.InteropServices.DispId(9)]
        public string Realm
        {
            get
            {
            return _SignInRequestMessage.Realm;
            }
            set
            {
                // Setting this replaces the realm given to the constructor, because both reach the
                // same property of the inner request.
                _SignInRequestMessage.Realm = value;
            }
        }

        [System.Runtime.InteropServices.DispId(10)]
        public string Request
        {
            get
            {
            return _SignInRequestMessage.Request;
            }
            set
            {
                _SignInRequestMessage.Request = value;
            }
        }

        [System.Runtime.InteropServices.DispId(11)]
        public string RequestPtr
        {
            get
            {
            return _SignInRequestMessage.RequestPtr;
            }
            set
            {
                _SignInRequestMessage.RequestPtr = value;
            }
        }

        [System.Runtime.InteropServices.DispId(12)]
        public string Context
        {
            get
            {
            return _SignInRequestMessage.Context;
            }
            set
            {
                _SignInRequestMessage.Context = value;
            }
        }

        [System.Runtime.InteropServices.DispId(13)]
        public string Encoding
        {
            get
            {
            return _SignInRequestMessage.Encoding;
            }
            set
            {
                _SignInRequestMessage.Encoding = value;
            }
        }

        [System.Runtime.InteropServices.DispId(14)]
        public string Action
        {
            get
            {
            return _SignInRequestMessage.Action;
            }
            set
            {
                _SignInRequestMessage.Action = value;
            }
        }

        [System.Runtime.InteropServices.DispId(15)]
        public GenericIDictionary Parameters
        {
            get
            {
            // The inner request's own parameter dictionary is passed to ClrUtils.Wrap on every
            // read.
            return ClrUtils.Wrap<GenericIDictionary>(_SignInRequestMessage.Parameters);
            }
        }

        [System.Runtime.InteropServices.DispId(16)]
        public Uri BaseUri
        {
            get
            {
            return _SignInRequestMessage.BaseUri;
            }
            set
            {
                // Changing the base address here changes where the rendered query string or form
                // post points.
                _SignInRequestMessage.BaseUri = value;
            }
        }

        [System.Runtime.InteropServices.DispId(17)]
        public void Write(TextWriter writer)
        {
            _SignInRequestMessage.Write(writer);
        }

        [System.Runtime.InteropServices.DispId(18)]
        public string GetParameter(string parameter)
        {
            return _SignInRequestMessage.GetParameter(parameter);
        }

        [System.Runtime.InteropServices.DispId(19)]
        public void SetParameter(string parameter, string value)
        {
            // SetParameter, SetUriParameter and RemoveParameter edit the inner request directly.
            // Changes made through them and through the properties above meet on the same request
            // object.
            _SignInRequestMessage.SetParameter(parameter, value);
        }

        [System.Runtime.InteropServices.DispId(20)]
        public void SetUriParameter(string parameter, string value)
        {
            _SignInRequestMessage.SetUriParameter(parameter, value);
        }

        [System.Runtime.InteropServices.DispId(21)]
        public void RemoveParameter(string parameter)
        {
            _SignInRequestMessage.RemoveParameter(parameter);
        }

        [System.Runtime.InteropServices.DispId(22)]
        public string WriteQueryString()
        {
            // Rendered from the inner request at call time, so all earlier property and parameter
            // edits are included.
            return _SignInRequestMessage.WriteQueryString();
        }

        [System.Runtime.InteropServices.DispId(23)]
        public string WriteFormPost()
        {
            return _SignInRequestMessage.WriteFormPost();
        }

        [System.Runtime.InteropServices.DispId(24)]
        public override string ToString()
        {
            return _SignInRequestMessage.ToString();
        }

        [System.Runtime.InteropServices.DispId(25)]
        public override bool Equals(object obj)
        {
            // Equality uses the inner request's Equals on the unwrapped argument, and GetHashCode
            // likewise defers to the inner request.
            return _SignInRequestMessage.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(26)]
        public bool Equals(ClrObject obj)
        {
            return _SignInRequestMessage.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(27)]
        public override int GetHashCode()
        {
            return _SignInRequestMessage.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(28)]
        public WSFederationMessage AsWSFederationMessage()
        {
            // Passes the inner request, not this wrapper, to ClrUtils.Wrap typed as
            // WSFederationMessage. The constructor that takes a WSFederationMessage goes the other
            // way.
            return ClrUtils.Wrap<WSFederationMessage>(_SignInRequestMessage);
        }

        [System.Runtime.InteropServices.DispId(29)]
        public new Type GetType()
        {
            // Because this method is declared with new, only calls typed as this class reach it
            // and report the framework request type.
            return _SignInRequestMessage.GetType();
        }

        [System.Runtime.InteropServices.DispId(30)]
        public Type GetWrappedType()
        {
            // Returns this wrapper's own runtime type, whatever the name says.
            return base.GetType();
        }

        [System.Runtime.InteropServices.DispId(31)]
        public object Unwrap()
        {
            return _SignInRequestMessage;
        }

        [System.Runtime.InteropServices.DispId(32)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_SignInRequestMessage);
        }

        [System.Runtime.InteropServices.DispId(33)]
        public ClrObject AsClrObject()
        {
            // Makes the same call as the implicit conversion to ClrObject, applied to the inner
            // request.
            return ClrUtils.AsClrObject(_SignInRequestMessage);
        }

    }
}
