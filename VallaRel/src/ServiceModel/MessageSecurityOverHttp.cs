/*
 * Exposes a System.ServiceModel.MessageSecurityOverHttp to COM clients by holding one instance of
 * it and forwarding its properties, ShouldSerialize methods and Object members to that instance.
 * Implicit operators convert between the wrapper, the WCF type and ClrObject, and map null to null
 * in each direction, so callers can pass whichever form they hold. The fixed DispId values give
 * late-bound callers stable dispatch ids, so renumbering them changes the interface those callers
 * bind to.
 */
namespace VallaRel.ServiceModel
{
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.InteropServices;
    using VallaRel.Common;
    using VallaRel.ServiceModel.Security;
    using ServiceModel = VallaRel.ServiceModel;

    /// <summary>
    /// Encapsulates the controls that are used to configure message-level security for the wsHttpBinding binding, as well as the WS-Security security requirements.
    /// </summary>
    [ClrType(typeof(System.ServiceModel.MessageSecurityOverHttp))]
    [Guid("00000000-0000-0000-0000-00010101001F")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [ComVisible(true)]
    public class MessageSecurityOverHttp : IClrObject
    {
        #region Private Variables
        /// <summary>
        /// The wrapped WCF object holds all settings; the wrapper keeps no state of its own.
        /// </summary>
        System.ServiceModel.MessageSecurityOverHttp _MessageSecurityOverHttp;
        #endregion

        #region Constructors
        /// <summary>
        /// Keeps the given reference rather than a copy, so changes made through this wrapper are
        /// visible to any other code holding the same WCF object.
        /// </summary>
        public MessageSecurityOverHttp(System.ServiceModel.MessageSecurityOverHttp messageSecurityOverHttp)
        {
            _MessageSecurityOverHttp = messageSecurityOverHttp;
        }

        /// <summary>
        /// Starts from a new WCF object with that type's default settings.
        /// </summary>
        public MessageSecurityOverHttp()
        {
            _MessageSecurityOverHttp = new System.ServiceModel.MessageSecurityOverHttp();
        }

        /// <summary>
        /// Each conversion builds a new wrapper, so converting one WCF object twice gives two
        /// distinct wrappers that share the same inner instance.
        /// </summary>
        public static implicit operator ServiceModel.MessageSecurityOverHttp(System.ServiceModel.MessageSecurityOverHttp messageSecurityOverHttp)
        {
            return (messageSecurityOverHttp == null) ? null : new ServiceModel.MessageSecurityOverHttp(messageSecurityOverHttp);
        }

        public static implicit operator System.ServiceModel.MessageSecurityOverHttp(ServiceModel.MessageSecurityOverHttp messageSecurityOverHttp)
        {
            // Returns the inner instance itself, so a round trip through both operators yields the
            // original WCF object.
            return (messageSecurityOverHttp == null) ? null : messageSecurityOverHttp._MessageSecurityOverHttp;
        }
        #endregion

        #region casting to / from MessageSecurityOverHttp
        public static implicit operator MessageSecurityOverHttp(ClrObject rObject)
        {
            // The unwrapped value is cast directly, so a ClrObject holding any other type throws
            // InvalidCastException instead of producing null.
            return (rObject == null) ? null : new MessageSecurityOverHttp((System.ServiceModel.MessageSecurityOverHttp)rObject.UnwrapObject());
        }

        public static implicit operator ClrObject(MessageSecurityOverHttp messageSecurityOverHttp)
        {
            // Builds the ClrObject from the inner WCF object rather than from the wrapper.
            return (messageSecurityOverHttp == null) ? null : messageSecurityOverHttp._MessageSecurityOverHttp.AsClrObject();
        }
        #endregion

        #region Public Properties
        /// <summary>
        /// Gets or sets the type of security credential the client must supply when network connections are authenticated.
        /// </summary>
        [DispId(0)]
        public System.ServiceModel.MessageCredentialType ClientCredentialType
        {
            get { return _MessageSecurityOverHttp.ClientCredentialType; }
            set { _MessageSecurityOverHttp.ClientCredentialType = value; }
        }

        /// <summary>
        /// Gets or sets whether the service credential is obtained by negotiation with the service.
        /// </summary>
        [DispId(1)]
        public bool NegotiateServiceCredential
        {
            get { return _MessageSecurityOverHttp.NegotiateServiceCredential; }
            set { _MessageSecurityOverHttp.NegotiateServiceCredential = value; }
        }

        /// <summary>
        /// Gets or sets the cryptographic algorithms the binding element uses to encrypt Web Service messages.
        /// </summary>
        [DispId(2)]
        public VallaRel.ServiceModel.Security.SecurityAlgorithmSuite AlgorithmSuite
        {
            get { return (SecurityAlgorithmSuite)_MessageSecurityOverHttp.AlgorithmSuite; }
            // Getter and setter move between this library's SecurityAlgorithmSuite and the WCF one
            // only through the cast operators between those two types.
            set { _MessageSecurityOverHttp.AlgorithmSuite = (System.ServiceModel.Security.SecurityAlgorithmSuite)value; }
        }
        #endregion

        #region Public Methods
        [DispId(3)]
        [SuppressMessage("Microsoft.Naming", "CA1716:IdentifiersShouldNotMatchKeywords", MessageId = "Return")]
        public bool ShouldSerializeAlgorithmSuite()
        {
            // Forwarded unchanged; under the .NET ShouldSerialize convention a serializer calls
            // these to decide whether to write the matching property.
            return _MessageSecurityOverHttp.ShouldSerializeAlgorithmSuite();
        }

        [DispId(4)]
        [SuppressMessage("Microsoft.Naming", "CA1716:IdentifiersShouldNotMatchKeywords", MessageId = "Return")]
        public bool ShouldSerializeClientCredentialType()
        {
            return _MessageSecurityOverHttp.ShouldSerializeClientCredentialType();
        }

        [DispId(5)]
        [SuppressMessage("Microsoft.Naming", "CA1716:IdentifiersShouldNotMatchKeywords", MessageId = "Return")]
        public bool ShouldSerializeNegotiateServiceCredential()
        {
            return _MessageSecurityOverHttp.ShouldSerializeNegotiateServiceCredential();
        }
        #endregion

        #region Interface members
        #region System.Object
        [DispId(6)]
        public override string ToString()
        {
            return _MessageSecurityOverHttp.ToString();
        }

        [DispId(7)]
        public override bool Equals([In]object obj)
        {
            // Equality is decided by the inner object after the argument passes through
            // UnwrapObject, and GetHashCode also comes from the inner object, which keeps the two
            // consistent.
            return _MessageSecurityOverHttp.Equals(obj.UnwrapObject());
        }

        [DispId(8)]
        public bool Equals(ClrObject obj)
        {
            return _MessageSecurityOverHttp.Equals(obj.UnwrapObject());
        }

        [DispId(9)]
        public override int GetHashCode()
        {
            return _MessageSecurityOverHttp.GetHashCode();
        }

        [DispId(10)]
        public new Type GetType()
        {
            // Hides Object.GetType so COM callers see the wrapped WCF type, cast to the Type this
            // library exposes.
            return (Type)_MessageSecurityOverHttp.GetType();
        }
        #endregion

        #region VallaRel.IClrObject
        [DispId(11)]
        public new Type GetWrappedType()
        {
            // Here base.GetType() is the wrapper's own CLR type, the counterpart of GetType above.
            return base.GetType();
        }

        [DispId(12)]
        public new object Unwrap()
        {
            // Hands out the live inner object, so edits made to it show through this wrapper.
            return _MessageSecurityOverHttp;
        }

        [DispId(13)]
        public VallaRel.IntPtr AsPointer()
        {
            return _MessageSecurityOverHttp.AsPointer();
        }

        [DispId(14)]
        public new ClrObject AsClrObject()
        {
            return _MessageSecurityOverHttp.AsClrObject();
        }
        #endregion
        #endregion
    }
}
