/*
 * Wraps an existing System.IdentityModel.Services.FederationMessage and forwards parameter access,
 * BaseUri and the Write methods to it. The only constructor takes an already built framework
 * message because the framework base type is abstract, so a message must be created elsewhere and
 * then wrapped or converted in.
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
    public class FederationMessage : IClrObject
    {
        
        /// <summary>
        /// All reads and writes below act on this message, so parameter changes made through the
        /// wrapper are visible to any other holder of the same framework object.
        /// </summary>
        private readonly System.IdentityModel.Services.FederationMessage _FederationMessage;

        public FederationMessage(System.IdentityModel.Services.FederationMessage federationMessage)
        {
            // There is no null check and no copy, so from here on the wrapper and the caller share
            // the message.
            this._FederationMessage = federationMessage;
        }
        

        public static implicit operator FederationMessage(System.IdentityModel.Services.FederationMessage federationMessage)
        {
            if ((object) federationMessage != null)
            {
                return new FederationMessage(federationMessage);
            }
            return null;
        }

        public static implicit operator System.IdentityModel.Services.FederationMessage(FederationMessage federationMessage)
        {
            if (federationMessage != null)
            {
                return federationMessage._FederationMessage;
            }
            return null;
        }

        public static implicit operator FederationMessage(ClrObject rObject)
        {
            if (rObject != null)
            {
                // Throws InvalidCastException if the unwrapped object is not a framework
                // FederationMessage. A derived message, such as a framework SignInRequestMessage,
                // passes this cast.
                return new FederationMessage((System.IdentityModel.Services.FederationMessage) VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator ClrObject(FederationMessage federationMessage)
        {
            if (federationMessage != null)
            {
                return ClrUtils.AsClrObject(federationMessage._FederationMessage);
            }
            return null;
        }

        [System.Runtime.InteropServices.DispId(0)]
        public GenericIDictionary Parameters
        {
            get
            {
            // The inner message's Parameters dictionary is passed to ClrUtils.Wrap on each read,
            // rather than having its entries copied here.
            return ClrUtils.Wrap<GenericIDictionary>(_FederationMessage.Parameters);
            }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public Uri BaseUri
        {
            get
            {
            return _FederationMessage.BaseUri;
            }
            set
            {
                // Writes straight to the inner message, so a later Write, WriteQueryString or
                // WriteFormPost call on it starts from the new base address.
                _FederationMessage.BaseUri = value;
            }
        }

        [System.Runtime.InteropServices.DispId(2)]
        public void Write(TextWriter writer)
        {
            _FederationMessage.Write(writer);
        }

        [System.Runtime.InteropServices.DispId(3)]
        public string GetParameter(string parameter)
        {
            return _FederationMessage.GetParameter(parameter);
        }

        [System.Runtime.InteropServices.DispId(4)]
        public void SetParameter(string parameter, string value)
        {
            // SetParameter, SetUriParameter and RemoveParameter all change the inner message's
            // parameters. Parameters, GetParameter and the Write methods read those same
            // parameters back.
            _FederationMessage.SetParameter(parameter, value);
        }

        [System.Runtime.InteropServices.DispId(5)]
        public void SetUriParameter(string parameter, string value)
        {
            _FederationMessage.SetUriParameter(parameter, value);
        }

        [System.Runtime.InteropServices.DispId(6)]
        public void RemoveParameter(string parameter)
        {
            _FederationMessage.RemoveParameter(parameter);
        }

        [System.Runtime.InteropServices.DispId(7)]
        public string WriteQueryString()
        {
            // Renders the inner message at call time, so the output reflects every parameter and
            // BaseUri change made before the call.
            return _FederationMessage.WriteQueryString();
        }

        [System.Runtime.InteropServices.DispId(8)]
        public string WriteFormPost()
        {
            return _FederationMessage.WriteFormPost();
        }

        [System.Runtime.InteropServices.DispId(9)]
        public override string ToString()
        {
            return _FederationMessage.ToString();
        }

        [System.Runtime.InteropServices.DispId(10)]
        public override bool Equals(object obj)
        {
            // The inner message's Equals decides, applied to whatever ClrUtils.UnwrapObject
            // returns for the argument. Hashing defers to the same inner object.
            return _FederationMessage.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(11)]
        public bool Equals(ClrObject obj)
        {
            return _FederationMessage.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(12)]
        public override int GetHashCode()
        {
            return _FederationMessage.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(13)]
        public new Type GetType()
        {
            // Hiding GetType means calls typed as this class report the framework message type,
            // while calls through object still report the wrapper.
            return _FederationMessage.GetType();
        }

        [System.Runtime.InteropServices.DispId(14)]
        public Type GetWrappedType()
        {
            // Reports the wrapper's own runtime type, not the message's.
            return base.GetType();
        }

        [System.Runtime.InteropServices.DispId(15)]
        public object Unwrap()
        {
            return _FederationMessage;
        }

        [System.Runtime.InteropServices.DispId(16)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_FederationMessage);
        }

        [System.Runtime.InteropServices.DispId(17)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_FederationMessage);
        }

    }
}
