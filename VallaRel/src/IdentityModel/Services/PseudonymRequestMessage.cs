/*
 * Wraps one framework PseudonymRequestMessage, the WS-Federation message for pseudonym requests,
 * so callers can set its fields and render it as a query string, a form post or text. Every
 * property and method forwards to the single object in _PseudonymRequestMessage, and the wrapper
 * keeps no copy of any value. Named properties and the generic parameter methods both act on that
 * one framework message. Implicit conversions to and from the framework type and ClrObject map
 * null to null. The wrapper can be built from, or viewed as, a WSFederationMessage wrapper.
 */
namespace VallaRel.IdentityModel.Services
{
    using VallaRel.Collections.Generic;
    using VallaRel.Common;
    using VallaRel.IO;
    using System;
    using System.Runtime.InteropServices;

    public class PseudonymRequestMessage : IClrObject
    {
        /// <summary>
        /// Only the constructors set this field, and none of them checks for null, so a wrapper
        /// around null throws on its first member call.
        /// </summary>
        private System.IdentityModel.Services.PseudonymRequestMessage _PseudonymRequestMessage;

        public PseudonymRequestMessage(System.IdentityModel.Services.PseudonymRequestMessage pseudonymRequestMessage)
        {
            _PseudonymRequestMessage = pseudonymRequestMessage;
        }

        /// <summary>
        /// Creates a fresh framework message for the given base URL; the URI wrapper is converted
        /// on the way in.
        /// </summary>
        public PseudonymRequestMessage(VallaRel.Uri baseUrl)
        {
            _PseudonymRequestMessage = new System.IdentityModel.Services.PseudonymRequestMessage(baseUrl);
        }

        /// <summary>
        /// Recovers the framework PseudonymRequestMessage from a WSFederationMessage wrapper
        /// through ClrUtils.UnWrap and reuses the wrapping constructor.
        /// </summary>
        public PseudonymRequestMessage(WSFederationMessage wsfederationmessage)
            : this(ClrUtils.UnWrap<System.IdentityModel.Services.PseudonymRequestMessage>(wsfederationmessage))
        {
        }

        public static implicit operator PseudonymRequestMessage(System.IdentityModel.Services.PseudonymRequestMessage pseudonymRequestMessage)
        {
            return pseudonymRequestMessage != null ? new PseudonymRequestMessage(pseudonymRequestMessage) : null;
        }

        public static implicit operator System.IdentityModel.Services.PseudonymRequestMessage(PseudonymRequestMessage pseudonymRequestMessage)
        {
            return pseudonymRequestMessage != null ? pseudonymRequestMessage._PseudonymRequestMessage : null;
        }

        public static implicit operator PseudonymRequestMessage(ClrObject rObject)
        {
            // The direct cast throws InvalidCastException when the ClrObject holds any other type.
            return rObject != null ? new PseudonymRequestMessage((System.IdentityModel.Services.PseudonymRequestMessage)ClrUtils.UnwrapObject(rObject)) : null;
        }

        public static implicit operator ClrObject(PseudonymRequestMessage pseudonymRequestMessage)
        {
            return pseudonymRequestMessage != null ? ClrUtils.AsClrObject(pseudonymRequestMessage._PseudonymRequestMessage) : null;
        }

        /// <summary>
        /// Each string property below reads and writes the framework message directly, so a value
        /// set here is the framework object's value.
        /// </summary>
        [DispId(0)]
        public string Pseudonym { get { return _PseudonymRequestMessage.Pseudonym; } set { _PseudonymRequestMessage.Pseudonym = value; } }
        [DispId(1)]
        public string PseudonymPtr { get { return _PseudonymRequestMessage.PseudonymPtr; } set { _PseudonymRequestMessage.PseudonymPtr = value; } }
        [DispId(2)]
        public string Reply { get { return _PseudonymRequestMessage.Reply; } set { _PseudonymRequestMessage.Reply = value; } }
        [DispId(3)]
        public string Result { get { return _PseudonymRequestMessage.Result; } set { _PseudonymRequestMessage.Result = value; } }
        [DispId(4)]
        public string ResultPtr { get { return _PseudonymRequestMessage.ResultPtr; } set { _PseudonymRequestMessage.ResultPtr = value; } }
        [DispId(5)]
        public string Context { get { return _PseudonymRequestMessage.Context; } set { _PseudonymRequestMessage.Context = value; } }
        [DispId(6)]
        public string Encoding { get { return _PseudonymRequestMessage.Encoding; } set { _PseudonymRequestMessage.Encoding = value; } }
        [DispId(7)]
        public string Action { get { return _PseudonymRequestMessage.Action; } set { _PseudonymRequestMessage.Action = value; } }
        /// <summary>
        /// The getter calls ClrUtils.Wrap on every access, and with no setter the dictionary itself
        /// cannot be replaced through this wrapper.
        /// </summary>
        [DispId(8)]
        public GenericIDictionary Parameters { get { return ClrUtils.Wrap<GenericIDictionary>(_PseudonymRequestMessage.Parameters); } }
        [DispId(9)]
        public VallaRel.Uri BaseUri { get { return _PseudonymRequestMessage.BaseUri; } set { _PseudonymRequestMessage.BaseUri = value; } }
        [DispId(10)]
        public void Write(TextWriter writer)
        {
            _PseudonymRequestMessage.Write(writer);
        }

        /// <summary>
        /// The generic parameter methods below address entries by name on the same framework
        /// message that the named properties use.
        /// </summary>
        [DispId(11)]
        public string GetParameter(string parameter)
        {
            return _PseudonymRequestMessage.GetParameter(parameter);
        }

        [DispId(12)]
        public void SetParameter(string parameter, string value)
        {
            _PseudonymRequestMessage.SetParameter(parameter, value);
        }

        [DispId(13)]
        public void SetUriParameter(string parameter, string value)
        {
            _PseudonymRequestMessage.SetUriParameter(parameter, value);
        }

        [DispId(14)]
        public void RemoveParameter(string parameter)
        {
            _PseudonymRequestMessage.RemoveParameter(parameter);
        }

        /// <summary>
        /// WriteQueryString and WriteFormPost return the message in two output forms, and Write
        /// sends it to a TextWriter; all three are produced by the framework object.
        /// </summary>
        [DispId(15)]
        public string WriteQueryString()
        {
            return _PseudonymRequestMessage.WriteQueryString();
        }

        [DispId(16)]
        public string WriteFormPost()
        {
            return _PseudonymRequestMessage.WriteFormPost();
        }

        [DispId(17)]
        public override string ToString()
        {
            return _PseudonymRequestMessage.ToString();
        }

        [DispId(18)]
        public override bool Equals(object obj)
        {
            return _PseudonymRequestMessage.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(19)]
        public bool Equals(ClrObject obj)
        {
            return _PseudonymRequestMessage.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(20)]
        public override int GetHashCode()
        {
            return _PseudonymRequestMessage.GetHashCode();
        }

        /// <summary>
        /// Presents the same framework object through the WSFederationMessage wrapper. This is the
        /// counterpart of the constructor that accepts one.
        /// </summary>
        [DispId(21)]
        public WSFederationMessage AsWSFederationMessage()
        {
            return ClrUtils.Wrap<WSFederationMessage>(_PseudonymRequestMessage);
        }

        /// <summary>
        /// Hides object.GetType and reports the framework message's type. GetWrappedType below
        /// reports this wrapper's own type.
        /// </summary>
        [DispId(22)]
        public new VallaRel.Type GetType()
        {
            return _PseudonymRequestMessage.GetType();
        }

        [DispId(23)]
        public VallaRel.Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(24)]
        public object Unwrap()
        {
            return _PseudonymRequestMessage;
        }

        [DispId(25)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_PseudonymRequestMessage);
        }

        [DispId(26)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_PseudonymRequestMessage);
        }
    }
}
