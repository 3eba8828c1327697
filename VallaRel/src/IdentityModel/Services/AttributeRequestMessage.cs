/*
 * Wraps a System.IdentityModel.Services.AttributeRequestMessage so VallaRel code can build and
 * read a WS-Federation attribute request through forwarding members. The attribute-specific
 * properties go straight to the stored message. Context, Encoding and Action go through its
 * WSFederationMessage base, and the parameter, base URI and output members go through its
 * FederationMessage base. The forwarding members all act on one stored object, so whatever is set
 * before Write, WriteQueryString or WriteFormPost is called decides what those produce. Implicit
 * operators convert to and from the raw message and ClrObject with null mapped to null, and the
 * DispId attributes fix late-bound dispatch IDs.
 */
using System;
namespace VallaRel.IdentityModel.Services
{
    public class AttributeRequestMessage : IClrObject
    {
        /// <summary>
        /// The sole state, shared with any other holder of the same library message. Setters here
        /// change that object directly.
        /// </summary>
        private System.IdentityModel.Services.AttributeRequestMessage _AttributeRequestMessage;

        /// <summary>
        /// Adopts the argument without a null check. The forwarding members dereference it and
        /// throw NullReferenceException if it is null.
        /// </summary>
        public AttributeRequestMessage(System.IdentityModel.Services.AttributeRequestMessage attributeRequestMessage)
        {
            _AttributeRequestMessage = attributeRequestMessage;
        }

        public AttributeRequestMessage(Uri baseUrl)
        {
            // Creates a new library message, taking its base URL from baseUrl after a cast to
            // System.Uri.
            _AttributeRequestMessage = new System.IdentityModel.Services.AttributeRequestMessage((System.Uri)baseUrl);
        }

        /// <summary>
        /// Chains to the adopting constructor with the library object that ClrUtils.UnWrap extracts
        /// from the WSFederationMessage wrapper, so this constructor builds no new message itself.
        /// </summary>
        public AttributeRequestMessage(WSFederationMessage wsfederationmessage) : this(VallaRel.Common.ClrUtils.UnWrap<System.IdentityModel.Services.AttributeRequestMessage>(wsfederationmessage))
        {
        }

        /// <summary>
        /// Maps null to null, so a null message never becomes a wrapper whose members would throw.
        /// </summary>
        public static implicit operator AttributeRequestMessage(System.IdentityModel.Services.AttributeRequestMessage attributeRequestMessage)
        {
            if (attributeRequestMessage != null)
            {
                return new AttributeRequestMessage(attributeRequestMessage);
            }
            return null;
        }

        public static implicit operator System.IdentityModel.Services.AttributeRequestMessage(AttributeRequestMessage attributeRequestMessage)
        {
            if (attributeRequestMessage != null)
            {
                return attributeRequestMessage._AttributeRequestMessage;
            }
            return null;
        }

        public static implicit operator AttributeRequestMessage(ClrObject rObject)
        {
            if (!(rObject == (ClrObject)null))
            {
                // The value extracted by ClrUtils.UnwrapObject must cast to
                // AttributeRequestMessage. A null ClrObject skips the extraction and yields null.
                return new AttributeRequestMessage((System.IdentityModel.Services.AttributeRequestMessage)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator ClrObject(AttributeRequestMessage attributeRequestMessage)
        {
            if (attributeRequestMessage != null)
            {
                return VallaRel.Common.ClrUtils.AsClrObject(attributeRequestMessage._AttributeRequestMessage);
            }
            return null;
        }

        /// <summary>
        /// Attribute, AttributePtr, Reply, Result and ResultPtr read and write the library
        /// message's own properties. Nothing is converted or checked here, so any validation
        /// belongs to the library.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public string Attribute
        {
            get
            {
                return _AttributeRequestMessage.Attribute;
            }
            set
            {
                _AttributeRequestMessage.Attribute = value;
            }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public string AttributePtr
        {
            get
            {
                return _AttributeRequestMessage.AttributePtr;
            }
            set
            {
                _AttributeRequestMessage.AttributePtr = value;
            }
        }

        [System.Runtime.InteropServices.DispId(2)]
        public string Reply
        {
            get
            {
                return _AttributeRequestMessage.Reply;
            }
            set
            {
                _AttributeRequestMessage.Reply = value;
            }
        }

        [System.Runtime.InteropServices.DispId(3)]
        public string Result
        {
            get
            {
                return _AttributeRequestMessage.Result;
            }
            set
            {
                _AttributeRequestMessage.Result = value;
            }
        }

        [System.Runtime.InteropServices.DispId(4)]
        public string ResultPtr
        {
            get
            {
                return _AttributeRequestMessage.ResultPtr;
            }
            set
            {
                _AttributeRequestMessage.ResultPtr = value;
            }
        }

        [System.Runtime.InteropServices.DispId(5)]
        public string Context
        {
            get
            {
                // The cast to the WSFederationMessage base is a reference conversion. It only
                // chooses the declaration being called; it neither copies the message nor changes
                // virtual dispatch.
                return ((System.IdentityModel.Services.WSFederationMessage)_AttributeRequestMessage).Context;
            }
            set
            {
                ((System.IdentityModel.Services.WSFederationMessage)_AttributeRequestMessage).Context = value;
            }
        }

        [System.Runtime.InteropServices.DispId(6)]
        public string Encoding
        {
            get
            {
                return ((System.IdentityModel.Services.WSFederationMessage)_AttributeRequestMessage).Encoding;
            }
            set
            {
                ((System.IdentityModel.Services.WSFederationMessage)_AttributeRequestMessage).Encoding = value;
            }
        }

        [System.Runtime.InteropServices.DispId(7)]
        public string Action
        {
            get
            {
                return ((System.IdentityModel.Services.WSFederationMessage)_AttributeRequestMessage).Action;
            }
            set
            {
                ((System.IdentityModel.Services.WSFederationMessage)_AttributeRequestMessage).Action = value;
            }
        }

        [System.Runtime.InteropServices.DispId(8)]
        public VallaRel.Collections.Generic.GenericIDictionary Parameters
        {
            get
            {
                // The base Parameters collection is read on each access and passed to
                // ClrUtils.Wrap. No setter is exposed, and the methods below change individual
                // parameters by name.
                return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIDictionary>(((System.IdentityModel.Services.FederationMessage)_AttributeRequestMessage).Parameters);
            }
        }

        [System.Runtime.InteropServices.DispId(9)]
        public Uri BaseUri
        {
            get
            {
                // Casts the library's System.Uri to the Uri type used here, and the setter casts
                // back to System.Uri before storing.
                return (Uri)((System.IdentityModel.Services.FederationMessage)_AttributeRequestMessage).BaseUri;
            }
            set
            {
                ((System.IdentityModel.Services.FederationMessage)_AttributeRequestMessage).BaseUri = (System.Uri)value;
            }
        }

        /// <summary>
        /// The writer is cast to System.IO.TextWriter, and the library serializes the message's
        /// current state into it, so parameters must be set before this call.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public void Write(VallaRel.IO.TextWriter writer)
        {
            ((System.IdentityModel.Services.FederationMessage)_AttributeRequestMessage).Write((System.IO.TextWriter)writer);
        }

        [System.Runtime.InteropServices.DispId(11)]
        public string GetParameter(string parameter)
        {
            return ((System.IdentityModel.Services.FederationMessage)_AttributeRequestMessage).GetParameter(parameter);
        }

        [System.Runtime.InteropServices.DispId(12)]
        public void SetParameter(string parameter, string value)
        {
            ((System.IdentityModel.Services.FederationMessage)_AttributeRequestMessage).SetParameter(parameter, value);
        }

        /// <summary>
        /// Forwards to the library's URI-specific setter rather than to SetParameter, so any URI
        /// handling of value happens there.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public void SetUriParameter(string parameter, string value)
        {
            ((System.IdentityModel.Services.FederationMessage)_AttributeRequestMessage).SetUriParameter(parameter, value);
        }

        [System.Runtime.InteropServices.DispId(14)]
        public void RemoveParameter(string parameter)
        {
            ((System.IdentityModel.Services.FederationMessage)_AttributeRequestMessage).RemoveParameter(parameter);
        }

        /// <summary>
        /// WriteQueryString and WriteFormPost both render from the stored message's current base
        /// URI and parameters. Call them only after all Set and Remove calls whose effect should
        /// appear.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        public string WriteQueryString()
        {
            return ((System.IdentityModel.Services.FederationMessage)_AttributeRequestMessage).WriteQueryString();
        }

        [System.Runtime.InteropServices.DispId(16)]
        public string WriteFormPost()
        {
            return ((System.IdentityModel.Services.FederationMessage)_AttributeRequestMessage).WriteFormPost();
        }

        [System.Runtime.InteropServices.DispId(17)]
        public override string ToString()
        {
            return ((object)_AttributeRequestMessage).ToString();
        }

        [System.Runtime.InteropServices.DispId(18)]
        public override bool Equals(object obj)
        {
            // Unwraps the argument before comparing, so two wrappers over the same library message
            // compare by that message's Equals.
            return ((object)_AttributeRequestMessage).Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(19)]
        public bool Equals(ClrObject obj)
        {
            return ((object)_AttributeRequestMessage).Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(20)]
        public override int GetHashCode()
        {
            return ((object)_AttributeRequestMessage).GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(21)]
        public WSFederationMessage AsWSFederationMessage()
        {
            // Passes the stored message to ClrUtils.Wrap to obtain its WSFederationMessage view.
            return VallaRel.Common.ClrUtils.Wrap<WSFederationMessage>(_AttributeRequestMessage);
        }

        [System.Runtime.InteropServices.DispId(22)]
        public Type GetType()
        {
            // Hides object.GetType and reports the runtime type of the stored message, cast to
            // Type.
            return (Type)((object)_AttributeRequestMessage).GetType();
        }

        [System.Runtime.InteropServices.DispId(23)]
        public Type GetWrappedType()
        {
            // Returns the wrapper class's own runtime type, because base.GetType runs on this
            // instance.
            return (Type)base.GetType();
        }

        [System.Runtime.InteropServices.DispId(24)]
        public object Unwrap()
        {
            // Returns the stored reference without conversion.
            return _AttributeRequestMessage;
        }

        [System.Runtime.InteropServices.DispId(25)]
        public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_AttributeRequestMessage);
        }

        [System.Runtime.InteropServices.DispId(26)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_AttributeRequestMessage);
        }
    }
}
