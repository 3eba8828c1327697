/*
 * Wraps a System.ServiceModel.MessageSecurityOverMsmq for COM clients the same way the HTTP class
 * does: one inner WCF instance holds all state, and each property and Object member forwards to
 * it. Implicit operators convert between the wrapper, the WCF type and ClrObject, returning null
 * for null. Dispatch ids here run from 0 without gaps, but they differ from those of the HTTP
 * class, which has an extra property and ShouldSerialize methods, so the same id can name
 * different members in the two classes.
 */
namespace VallaRel.ServiceModel
{
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.InteropServices;
    using VallaRel.Common;
    using VallaRel.ServiceModel.Security;
    using ServiceModel = VallaRel.ServiceModel;

    /// <summary>
    /// Allows users to configure MSMQ security.
    /// </summary>
    [ClrType(typeof(System.ServiceModel.MessageSecurityOverMsmq))]
    [Guid("00000000-0000-0000-0000-000101010027")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [ComVisible(true)]
    public class MessageSecurityOverMsmq : IClrObject
    {
        #region Private Variables
        /// <summary>
        /// Holds the only state; the wrapper adds none.
        /// </summary>
        System.ServiceModel.MessageSecurityOverMsmq _MessageSecurityOverMsmq;
        #endregion

        #region Constructors
        /// <summary>
        /// Keeps the caller's instance by reference, so settings changed here are seen by any other
        /// code sharing it.
        /// </summary>
        public MessageSecurityOverMsmq(System.ServiceModel.MessageSecurityOverMsmq messageSecurityOverMsmq)
        {
            _MessageSecurityOverMsmq = messageSecurityOverMsmq;
        }

        public MessageSecurityOverMsmq()
        {
            // Creates a WCF object with its default settings.
            _MessageSecurityOverMsmq = new System.ServiceModel.MessageSecurityOverMsmq();
        }

        public static implicit operator ServiceModel.MessageSecurityOverMsmq(System.ServiceModel.MessageSecurityOverMsmq messageSecurityOverMsmq)
        {
            return (messageSecurityOverMsmq == null) ? null : new ServiceModel.MessageSecurityOverMsmq(messageSecurityOverMsmq);
        }

        public static implicit operator System.ServiceModel.MessageSecurityOverMsmq(ServiceModel.MessageSecurityOverMsmq messageSecurityOverMsmq)
        {
            // Gives back the inner instance itself, so a round trip through both operators returns
            // the original object.
            return (messageSecurityOverMsmq == null) ? null : messageSecurityOverMsmq._MessageSecurityOverMsmq;
        }
        #endregion

        #region casting to / from MessageSecurityOverMsmq
        public static implicit operator MessageSecurityOverMsmq(ClrObject rObject)
        {
            // A ClrObject holding any other type makes the direct cast throw InvalidCastException
            // instead of yielding null.
            return (rObject == null) ? null : new MessageSecurityOverMsmq((System.ServiceModel.MessageSecurityOverMsmq)rObject.UnwrapObject());
        }

        public static implicit operator ClrObject(MessageSecurityOverMsmq messageSecurityOverMsmq)
        {
            return (messageSecurityOverMsmq == null) ? null : messageSecurityOverMsmq._MessageSecurityOverMsmq.AsClrObject();
        }
        #endregion

        #region Public Properties
        /// <summary>
        /// Gets or sets the credentials model used for a client in the mutually trusted protocol negotiation process.
        /// </summary>
        [DispId(0)]
        public System.ServiceModel.MessageCredentialType ClientCredentialType
        {
            get { return _MessageSecurityOverMsmq.ClientCredentialType; }
            set { _MessageSecurityOverMsmq.ClientCredentialType = value; }
        }

        /// <summary>
        /// Gets or sets the cryptographic algorithms used to secure Web Service messages.
        /// </summary>
        [DispId(1)]
        public VallaRel.ServiceModel.Security.SecurityAlgorithmSuite AlgorithmSuite
        {
            get { return (SecurityAlgorithmSuite)_MessageSecurityOverMsmq.AlgorithmSuite; }
            // Converts between the library's SecurityAlgorithmSuite and the WCF one only through
            // their cast operators.
            set { _MessageSecurityOverMsmq.AlgorithmSuite = (System.ServiceModel.Security.SecurityAlgorithmSuite)value; }
        }
        #endregion

        #region Interface members
        #region System.Object
        [DispId(2)]
        public override string ToString()
        {
            return _MessageSecurityOverMsmq.ToString();
        }

        [DispId(3)]
        public override bool Equals([In]object obj)
        {
            // Equality uses the inner object's Equals on the unwrapped argument, and the hash code
            // also comes from the inner object, so the two agree.
            return _MessageSecurityOverMsmq.Equals(obj.UnwrapObject());
        }

        [DispId(4)]
        public bool Equals(ClrObject obj)
        {
            return _MessageSecurityOverMsmq.Equals(obj.UnwrapObject());
        }

        [DispId(5)]
        public override int GetHashCode()
        {
            return _MessageSecurityOverMsmq.GetHashCode();
        }

        [DispId(6)]
        public new Type GetType()
        {
            return (Type)_MessageSecurityOverMsmq.GetType();
        }
        #endregion

        #region VallaRel.IClrObject
        [DispId(7)]
        public new Type GetWrappedType()
        {
            // Returns the wrapper's own CLR type, whereas GetType reports the wrapped WCF type.
            return base.GetType();
        }

        [DispId(8)]
        public new object Unwrap()
        {
            // Returns the live inner object, so changes made to it show through this wrapper.
            return _MessageSecurityOverMsmq;
        }

        [DispId(9)]
        public VallaRel.IntPtr AsPointer()
        {
            return _MessageSecurityOverMsmq.AsPointer();
        }

        [DispId(10)]
        public new ClrObject AsClrObject()
        {
            return _MessageSecurityOverMsmq.AsClrObject();
        }
        #endregion
        #endregion
    }
}
