/*
 * Wraps a System.IdentityModel.Services.WSFederationMessage. Context, Encoding and Action are
 * forwarded to the stored message, and the parameter, base URI and output members go to the
 * message's FederationMessage base. No constructor here creates a message: each instance adopts an
 * existing one, directly or through ClrUtils.UnWrap of a FederationMessage wrapper, so the
 * concrete subtype is whatever that object is. The output members read current state, so
 * parameters and properties must be set before Write, WriteQueryString or WriteFormPost. Implicit
 * operators convert to and from the raw type and ClrObject with null mapped to null, and DispId
 * attributes fix dispatch IDs.
 */
using System;
namespace VallaRel.IdentityModel.Services
{
    public class WSFederationMessage : IClrObject
    {
        /// <summary>
        /// Holds the adopted message, which may be any subtype of the library class. GetType
        /// reports that runtime subtype.
        /// </summary>
        private System.IdentityModel.Services.WSFederationMessage _WSFederationMessage;

        /// <summary>
        /// Stores the argument without a null check, so the forwarding members throw
        /// NullReferenceException if it is null.
        /// </summary>
        public WSFederationMessage(System.IdentityModel.Services.WSFederationMessage wSFederationMessage)
        {
            _WSFederationMessage = wSFederationMessage;
        }

        /// <summary>
        /// Chains to the adopting constructor with the object that ClrUtils.UnWrap extracts from
        /// the FederationMessage wrapper.
        /// </summary>
        public WSFederationMessage(FederationMessage federationmessage) : this(VallaRel.Common.ClrUtils.UnWrap<System.IdentityModel.Services.WSFederationMessage>(federationmessage))
        {
        }

        public static implicit operator WSFederationMessage(System.IdentityModel.Services.WSFederationMessage wSFederationMessage)
        {
            if (wSFederationMessage != null)
            {
                return new WSFederationMessage(wSFederationMessage);
            }
            return null;
        }

        public static implicit operator System.IdentityModel.Services.WSFederationMessage(WSFederationMessage wSFederationMessage)
        {
            if (wSFederationMessage != null)
            {
                return wSFederationMessage._WSFederationMessage;
            }
            return null;
        }

        public static implicit operator WSFederationMessage(ClrObject rObject)
        {
            if (!(rObject == (ClrObject)null))
            {
                // The extracted value must cast to WSFederationMessage, so a subclass instance is
                // accepted and kept as is. A null ClrObject yields null.
                return new WSFederationMessage((System.IdentityModel.Services.WSFederationMessage)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator ClrObject(WSFederationMessage wSFederationMessage)
        {
            if (wSFederationMessage != null)
            {
                return VallaRel.Common.ClrUtils.AsClrObject(wSFederationMessage._WSFederationMessage);
            }
            return null;
        }

        [System.Runtime.InteropServices.DispId(0)]
        public string Context
        {
            get
            {
                return _WSFederationMessage.Context;
            }
            set
            {
                // Writes into the stored message itself, so any other holder of that object sees
                // the change.
                _WSFederationMessage.Context = value;
            }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public string Encoding
        {
            get
            {
                return _WSFederationMessage.Encoding;
            }
            set
            {
                _WSFederationMessage.Encoding = value;
            }
        }

        [System.Runtime.InteropServices.DispId(2)]
        public string Action
        {
            get
            {
                return _WSFederationMessage.Action;
            }
            set
            {
                _WSFederationMessage.Action = value;
            }
        }

        [System.Runtime.InteropServices.DispId(3)]
        public VallaRel.Collections.Generic.GenericIDictionary Parameters
        {
            get
            {
                // The FederationMessage base's Parameters collection is read on each access and
                // passed to ClrUtils.Wrap. It is read-only here, and the methods below change
                // entries by name.
                return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIDictionary>(((System.IdentityModel.Services.FederationMessage)_WSFederationMessage).Parameters);
            }
        }

        [System.Runtime.InteropServices.DispId(4)]
        public Uri BaseUri
        {
            get
            {
                // Casts between the library's System.Uri and the Uri type used here, in both the
                // getter and the setter.
                return (Uri)((System.IdentityModel.Services.FederationMessage)_WSFederationMessage).BaseUri;
            }
            set
            {
                ((System.IdentityModel.Services.FederationMessage)_WSFederationMessage).BaseUri = (System.Uri)value;
            }
        }

        [System.Runtime.InteropServices.DispId(5)]
        public void Write(VallaRel.IO.TextWriter writer)
        {
            ((System.IdentityModel.Services.FederationMessage)_WSFederationMessage).Write((System.IO.TextWriter)writer);
        }

        [System.Runtime.InteropServices.DispId(6)]
        public string GetParameter(string parameter)
        {
            return ((System.IdentityModel.Services.FederationMessage)_WSFederationMessage).GetParameter(parameter);
        }

        [System.Runtime.InteropServices.DispId(7)]
        public void SetParameter(string parameter, string value)
        {
            ((System.IdentityModel.Services.FederationMessage)_WSFederationMessage).SetParameter(parameter, value);
        }

        [System.Runtime.InteropServices.DispId(8)]
        public void SetUriParameter(string parameter, string value)
        {
            ((System.IdentityModel.Services.FederationMessage)_WSFederationMessage).SetUriParameter(parameter, value);
        }

        [System.Runtime.InteropServices.DispId(9)]
        public void RemoveParameter(string parameter)
        {
            ((System.IdentityModel.Services.FederationMessage)_WSFederationMessage).RemoveParameter(parameter);
        }

        [System.Runtime.InteropServices.DispId(10)]
        public string WriteQueryString()
        {
            // WriteQueryString and WriteFormPost render from the message's current base URI and
            // parameters, so earlier Set and Remove calls determine their output.
            return ((System.IdentityModel.Services.FederationMessage)_WSFederationMessage).WriteQueryString();
        }

        [System.Runtime.InteropServices.DispId(11)]
        public string WriteFormPost()
        {
            return ((System.IdentityModel.Services.FederationMessage)_WSFederationMessage).WriteFormPost();
        }

        [System.Runtime.InteropServices.DispId(12)]
        public override string ToString()
        {
            return ((object)_WSFederationMessage).ToString();
        }

        [System.Runtime.InteropServices.DispId(13)]
        public override bool Equals(object obj)
        {
            // Unwraps the argument first, so the result is the stored message's Equals against the
            // underlying value.
            return ((object)_WSFederationMessage).Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(14)]
        public bool Equals(ClrObject obj)
        {
            return ((object)_WSFederationMessage).Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(15)]
        public override int GetHashCode()
        {
            return ((object)_WSFederationMessage).GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(16)]
        public FederationMessage AsFederationMessage()
        {
            // Passes the stored message to ClrUtils.Wrap to obtain its FederationMessage view.
            return VallaRel.Common.ClrUtils.Wrap<FederationMessage>(_WSFederationMessage);
        }

        [System.Runtime.InteropServices.DispId(17)]
        public Type GetType()
        {
            // Hides object.GetType and returns the stored message's runtime type, which may be a
            // subclass.
            return (Type)((object)_WSFederationMessage).GetType();
        }

        [System.Runtime.InteropServices.DispId(18)]
        public Type GetWrappedType()
        {
            // Calls object.GetType on this instance, so it returns the wrapper class's type.
            return (Type)base.GetType();
        }

        [System.Runtime.InteropServices.DispId(19)]
        public object Unwrap()
        {
            // Returns the stored reference unconverted, the same object the implicit operator to
            // the raw type returns.
            return _WSFederationMessage;
        }

        [System.Runtime.InteropServices.DispId(20)]
        public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_WSFederationMessage);
        }

        [System.Runtime.InteropServices.DispId(21)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_WSFederationMessage);
        }
    }
}
