using System;
using System.Runtime.InteropServices;
using ComSystem = System;
using System.Xml.Schema;
using System.Security.Principal;
using System.Security.Cryptography;
using System.Security.Permissions;
using comSystem = System;
using ComDiagnostics = System.Diagnostics;
using ComTextMessage = System.Messaging;
using ComReflection = System.Reflection;
using ComRuntimeInteropServices = System.Runtime.InteropServices;
using ComRuntimeSerialization = System.Runtime.Serialization;
using ComSecurity = System.Security;
using ComSecurityCertificates = System.Security.Cryptography.X509Certificates;
using ComSystemDrawing = System.Drawing;
using ComTextRegularExpressions = System.Text.RegularExpressions;
using ComThreading = System.Threading;
using ComIdentityModelSelectors = System.IdentityModel.Selectors;
using ComIdentityModel = System.IdentityModel.Protocols.WSTrust;
using ComIdentityModelConfig = System.IdentityModel.Configuration;
using System.Data.SqlClient;
using System.Xml.Serialization;
using System.Xml.Xsl;
using System.IdentityModel.Tokens;
using VallaRel.Common;
using ComCompilerServices = System.Runtime.CompilerServices;
using ComIdentityModelTokens = System.IdentityModel.Tokens;

namespace VallaRel.IdentityModel.Tokens
{
    //  Define class
    /// <summary>
    ///     Represents a symmetric proof descriptor.
    /// </summary>
    /// <remarks>
    ///     The class exposes the members of the wrapped proof descriptor.
    /// </remarks>
    public class SymmetricProofDescriptor : IClrObject
    {
        /// <summary>
        /// The single wrapped framework descriptor. Every member of this class forwards to it, and
        /// the conversion operators hand it out unchanged.
        /// </summary>
        private ComIdentityModelTokens.SymmetricProofDescriptor _SymmetricProofDescriptor;
        /// <summary>
        /// Wraps an existing framework descriptor without checking it. A null argument gives a
        /// wrapper whose members throw NullReferenceException on first use.
        /// </summary>
        public SymmetricProofDescriptor(ComIdentityModelTokens.SymmetricProofDescriptor symmetricProofDescriptor)
        {
            _SymmetricProofDescriptor = symmetricProofDescriptor;
        }

        #region Constructors

        /// <summary>
        ///     Initializes  a new instance of the <see cref="SymmetricProofDescriptor"/> class.
        /// </summary>
        /// <param name='key'>Byte[], the key material.</param>
        /// <param name='targetWrappingCredentials'><see cref="EncryptingCredentials"/> to protect the key <see cref="SecurityToken"/>.</param>
        /// <exception cref='ArgumentNullException'>Input argument 'key' is null.</exception>
        /// <exception cref='ArgumentNullException'>Input argument 'targetWrappingCredentials' is null.</exception>
        public SymmetricProofDescriptor(ByteArray key, EncryptingCredentials targetWrappingCredentials)
            : this(new ComIdentityModelTokens.SymmetricProofDescriptor((byte[])(key), (ComIdentityModelTokens.EncryptingCredentials)targetWrappingCredentials))
        {
        }

        /// <summary>
        ///     Initializes a new instance of the <see cref="SymmetricProofDescriptor"/> class.
        /// </summary>
        /// <param name='targetWrappingCredentials'><see cref="EncryptingCredentials"/> to protect the key <see cref="SecurityToken"/></param>
        public SymmetricProofDescriptor(EncryptingCredentials targetWrappingCredentials)
            : this(new ComIdentityModelTokens.SymmetricProofDescriptor((ComIdentityModelTokens.EncryptingCredentials)targetWrappingCredentials))
        {
        }

        /// <summary>
        ///     Initializes a new instance of the <see cref="SymmetricProofDescriptor"/> class.
        /// </summary>
        /// <param name="keySizeInBits">Size of the key in bits.</param>
        /// <param name="targetWrappingCredentials">The target wrapping credentials.</param>
        public SymmetricProofDescriptor(Int32 keySizeInBits, EncryptingCredentials targetWrappingCredentials)
            : this(new ComIdentityModelTokens.SymmetricProofDescriptor(keySizeInBits, (ComIdentityModelTokens.EncryptingCredentials)targetWrappingCredentials))
        {
        }

        /// <summary>
        ///     Initializes a new instance of the <see cref="SymmetricProofDescriptor"/> class.
        /// </summary>        
        /// <param name="keySizeInBits">Requested keySize.</param>
        /// <param name="targetWrappingCredentials"><see cref="EncryptingCredentials"/> to wrap the Key of the <see cref="SecurityToken"/>.</param>
        /// <param name="requestorWrappingCredentials"><see cref="EncryptingCredentials"/> to encrypt with the <see cref="SecurityToken"/>.</param>
        /// <exception cref='ArgumentException'>Input argument 'keySizeInBits' does not meet the KeySizeInBits criteria.</exception>
        /// <exception cref='ArgumentNullException'>Input argument 'targetWrappingCredentials' is null.</exception>
        public SymmetricProofDescriptor(Int32 keySizeInBits, EncryptingCredentials targetWrappingCredentials, EncryptingCredentials requestorWrappingCredentials)
            : this(new ComIdentityModelTokens.SymmetricProofDescriptor(keySizeInBits, (ComIdentityModelTokens.EncryptingCredentials)targetWrappingCredentials, (ComIdentityModelTokens.EncryptingCredentials)requestorWrappingCredentials))
        {
        }

        /// <summary>
        ///     Initializes a new instance of the <see cref="SymmetricProofDescriptor"/> class.
        /// </summary>
        /// <param name='keySizeInBits'>Requested keySize.</param>
        /// <param name='targetWrappingCredentials'>The target wrapping credentials.</param>
        /// <param name='requestorWrappingCredentials'>The requestor wrapping credentials.</param>
        /// <param name='encryptWith'>defines the algorithm to require encrypting the key.</param>
        /// <exception cref='ArgumentException'>Input argument 'keySizeInBits' does not meet the KeySizingCriteria.</exception>
        /// <exception cref='ArgumentNullException'>Input argument 'targetWrappingCredentials' is null.</exception>
        public SymmetricProofDescriptor(Int32 keySizeInBits, EncryptingCredentials targetWrappingCredentials, EncryptingCredentials requestorWrappingCredentials, ComSystem.String encryptWith)
            : this(new ComIdentityModelTokens.SymmetricProofDescriptor(keySizeInBits, (ComIdentityModelTokens.EncryptingCredentials)targetWrappingCredentials, (ComIdentityModelTokens.EncryptingCredentials)requestorWrappingCredentials, encryptWith))
        {
        }

        /// <summary>
        ///     Initializes a new instance of the <see cref="SymmetricProofDescriptor"/> class.
        /// </summary>
        /// <param name="keySizeInBits">Size of the key in bits.</param>
        /// <param name="targetWrappingCredentials">The target wrapping credentials.</param>
        /// <param name="requestorWrappingCredentials">The requestor wrapping credentials.</param>
        /// <param name="sourceEntropy">The source entropy.</param>
        /// <exception cref="ArgumentException">keySizeInBits - Input argument 'keySizeInBits' does not meet the KeySizingCriteria. sourceEntropy.Length &gt; keySizeInBits</exception>
        public SymmetricProofDescriptor(Int32 keySizeInBits, EncryptingCredentials targetWrappingCredentials, EncryptingCredentials requestorWrappingCredentials, ByteArray sourceEntropy)
            : this(new ComIdentityModelTokens.SymmetricProofDescriptor(keySizeInBits, (ComIdentityModelTokens.EncryptingCredentials)targetWrappingCredentials, (ComIdentityModelTokens.EncryptingCredentials)requestorWrappingCredentials, (byte[])sourceEntropy))
        {
        }

        /// <summary>
        ///     Initializes a new instance of the <see cref="SymmetricProofDescriptor"/> class.
        /// </summary>
        /// <param name="keySizeInBits">Size of the key in bits.</param>
        /// <param name="targetWrappingCredentials">The target wrapping credentials.</param>
        /// <param name="requestorWrappingCredentials">The requestor wrapping credentials.</param>
        /// <param name="sourceEntropy">The source entropy.</param>
        /// <param name="encryptWith">The encrypt with.</param>
        /// <exception cref="ArgumentException">keySizeInBits - Input argument 'keySizeInBits' does not meet the KeySizingCriteria. sourceEntropy.Length &gt; keySizeInBits, encryptWith</exception>
        public SymmetricProofDescriptor(Int32 keySizeInBits, EncryptingCredentials targetWrappingCredentials, EncryptingCredentials requestorWrappingCredentials, ByteArray sourceEntropy, string encryptWith)
            : this(new ComIdentityModelTokens.SymmetricProofDescriptor(keySizeInBits, (ComIdentityModelTokens.EncryptingCredentials)targetWrappingCredentials, (ComIdentityModelTokens.EncryptingCredentials)requestorWrappingCredentials, (byte[])sourceEntropy, encryptWith))
        {
        }
        #endregion Constructors

        /// <summary>
        /// Unwraps a general ProofDescriptor wrapper as the symmetric framework type. This only
        /// succeeds when the underlying object really is a framework SymmetricProofDescriptor.
        /// </summary>
        public SymmetricProofDescriptor(ProofDescriptor proofdescriptor)
            : this(ClrUtils.UnWrap<System.IdentityModel.Tokens.SymmetricProofDescriptor>(proofdescriptor))
        { }

        #region Conversions

        /// <summary>
        /// Null maps to null, so a missing framework descriptor never becomes a wrapper around
        /// nothing. A new wrapper is made on every conversion, so two conversions of one descriptor
        /// give distinct wrappers over the same object.
        /// </summary>
        public static implicit operator SymmetricProofDescriptor(ComIdentityModelTokens.SymmetricProofDescriptor symmetricProofDescriptor)
        {
            return symmetricProofDescriptor != null ? new SymmetricProofDescriptor(symmetricProofDescriptor) : null;
        }
        /// <summary>
        /// Returns the held framework object itself, not a copy, so changes made through it are
        /// visible through this wrapper.
        /// </summary>
        public static implicit operator ComIdentityModelTokens.SymmetricProofDescriptor(SymmetricProofDescriptor symmetricProofDescriptor)
        {
            return symmetricProofDescriptor != null ? symmetricProofDescriptor._SymmetricProofDescriptor : null;
        }
        /// <summary>
        /// Casting null to ClrObject makes the comparison use ClrObject's own equality rather than
        /// one of this class's implicit conversions. The explicit cast of the unwrapped object
        /// throws InvalidCastException if it is not a framework SymmetricProofDescriptor.
        /// </summary>
        public static implicit operator SymmetricProofDescriptor(ClrObject rObject)
        {
            return rObject != (ClrObject)null ? new SymmetricProofDescriptor((ComIdentityModelTokens.SymmetricProofDescriptor)ClrUtils.UnwrapObject(rObject)) : null;
        }
        /// <summary>
        /// Null stays null. Otherwise the framework object, not this wrapper, is what gets exposed
        /// to the interop caller.
        /// </summary>
        public static implicit operator ClrObject(SymmetricProofDescriptor symmetricProofDescriptor)
        {
            return symmetricProofDescriptor != null ? ClrUtils.AsClrObject(symmetricProofDescriptor._SymmetricProofDescriptor) : null;
        }

        #endregion //Conversions

        /// <summary>
        /// DispId values give the fixed dispatch numbers that late-bound callers use. Renumbering a
        /// member changes which member an existing caller reaches.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public SecurityKeyIdentifier KeyIdentifier
        {
            get
            {
                // The framework type is converted to the caller's SecurityKeyIdentifier type
                // through an implicit conversion on the return.
                return _SymmetricProofDescriptor.KeyIdentifier;
            }

        }

        [System.Runtime.InteropServices.DispId(1)]
        public ByteArray GetKeyBytes()
        {
            // The framework byte array is converted to ByteArray on return.
            return _SymmetricProofDescriptor.GetKeyBytes();
        }

        [System.Runtime.InteropServices.DispId(2)]
        public void ApplyTo(VallaRel.IdentityModel.Protocols.WSTrust.RequestSecurityTokenResponse response)
        {
            // The wrapper response is converted to the framework RequestSecurityTokenResponse
            // through its implicit conversion, so the descriptor writes into the same underlying
            // response the caller holds.
            _SymmetricProofDescriptor.ApplyTo(response);
        }

        [System.Runtime.InteropServices.DispId(3)]
        public override string ToString()
        {
            return _SymmetricProofDescriptor.ToString();
        }

        [System.Runtime.InteropServices.DispId(4)]
        public override bool Equals(object obj)
        {
            // The argument is first passed through ClrUtils.UnwrapObject, so the comparison is
            // made against an underlying object rather than the wrapper. This lets a wrapper and
            // its framework object compare by the framework's own Equals.
            return _SymmetricProofDescriptor.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(5)]
        public bool Equals(ClrObject obj)
        {
            // Same comparison as the object overload, for callers that hold a ClrObject.
            return _SymmetricProofDescriptor.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(6)]
        public override int GetHashCode()
        {
            // Hash code comes from the wrapped object, keeping it consistent with the delegated
            // Equals.
            return _SymmetricProofDescriptor.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(7)]
        public ProofDescriptor AsProofDescriptor()
        {
            // Rewraps the same framework object as the general ProofDescriptor wrapper. Both
            // wrappers share one underlying descriptor.
            return VallaRel.Common.ClrUtils.Wrap<ProofDescriptor>(_SymmetricProofDescriptor);
        }

        [System.Runtime.InteropServices.DispId(8)]
        public Type GetType()
        {
            // Hides object.GetType and reports the wrapped framework type, not this wrapper's
            // type.
            return _SymmetricProofDescriptor.GetType();
        }

        [System.Runtime.InteropServices.DispId(9)]
        public Type GetWrappedType()
        {
            // base.GetType gives the runtime type of this wrapper class itself.
            return base.GetType();
        }

        [System.Runtime.InteropServices.DispId(10)]
        public object Unwrap()
        {
            // Returns the held framework object directly, without copying.
            return _SymmetricProofDescriptor;
        }

        [System.Runtime.InteropServices.DispId(11)]
        public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_SymmetricProofDescriptor);
        }

        [System.Runtime.InteropServices.DispId(12)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_SymmetricProofDescriptor);
        }

    }
}
