/*
 * Exposes a WS-Trust RequestSecurityToken from System.IdentityModel through a VallaRel class that
 * implements IClrObject, keeping the framework object in one private field and forwarding every
 * property read and write to it. Constructors either adopt an existing framework instance or
 * create one through the framework's own constructors, and all of them end in the first
 * constructor, which only stores the reference. Implicit operators convert between this wrapper,
 * the framework type and ClrObject, turning null into null. Nullable values and the Properties
 * dictionary pass through ClrUtils into GenericNullable and GenericDictionary, and each DispId
 * attribute gives a member a fixed dispatch number.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Collections.Generic;

using IdentityModel_Tokens= VallaRel.IdentityModel.Tokens;


namespace VallaRel.IdentityModel.Protocols.WSTrust
{
#pragma warning disable 108
    /// <summary>
    /// Warning 108 is disabled around this class because GetType below hides the inherited
    /// object.GetType without the new keyword.
    /// </summary>
    public class RequestSecurityToken : IClrObject
    {
        /// <summary>
        /// This field is the class's only state. Every member reads or writes through it, so if a
        /// constructor stored null here, any property access or method call throws
        /// NullReferenceException.
        /// </summary>
        private System.IdentityModel.Protocols.WSTrust.RequestSecurityToken _RequestSecurityToken;
        #region Constructors
        /// <summary>
        /// Stores the reference without copying it, so changes made through the wrapper show on the
        /// caller's framework object and the reverse. Null is accepted here without a check.
        /// </summary>
        public RequestSecurityToken(System.IdentityModel.Protocols.WSTrust.RequestSecurityToken requestSecurityToken)
        {
            this._RequestSecurityToken = requestSecurityToken;
        }
        /// <summary>
        /// Creates a new framework request with its parameterless constructor and wraps it, so the
        /// new wrapper has its own inner object.
        /// </summary>
        public RequestSecurityToken()
            : this(new System.IdentityModel.Protocols.WSTrust.RequestSecurityToken())
        {
        }
        /// <summary>
        /// Passes requestType to the framework's one-argument constructor; the framework, not this
        /// class, decides what values it accepts.
        /// </summary>
        public RequestSecurityToken(String requestType)
            : this(new System.IdentityModel.Protocols.WSTrust.RequestSecurityToken(requestType))
        {
        }
        /// <summary>
        /// Same as the constructor above, with keyType also passed on to the framework constructor.
        /// </summary>
        public RequestSecurityToken(String requestType, String keyType)
            : this(new System.IdentityModel.Protocols.WSTrust.RequestSecurityToken(requestType, keyType))
        {
        }
        /// <summary>
        /// ClrUtils.UnWrap is asked for the framework RequestSecurityToken held by the message
        /// wrapper; the result then goes through the storing constructor, so this pairs with
        /// AsWSTrustMessage below.
        /// </summary>
        public RequestSecurityToken(WSTrustMessage wstrustmessage)
            : this(ClrUtils.UnWrap<System.IdentityModel.Protocols.WSTrust.RequestSecurityToken>(wstrustmessage))
        {
        }
        #endregion
        #region Operators
        /// <summary>
        /// Properties that return framework values rely on this operator; SecondaryParameters, for
        /// example, gets its wrapper here. Each conversion allocates a new wrapper, so two reads
        /// give two wrappers over one framework object, which is why Equals compares the inner
        /// objects.
        /// </summary>
        public static implicit operator RequestSecurityToken(System.IdentityModel.Protocols.WSTrust.RequestSecurityToken requestSecurityToken)
        {
            if (requestSecurityToken != null)
                return new RequestSecurityToken(requestSecurityToken);
            return null;
        }

        /// <summary>
        /// Returns the inner reference itself, not a copy. Setters such as SecondaryParameters and
        /// the casts in IWSTrustChannelContract use it to pass requests to the framework.
        /// </summary>
        public static implicit operator System.IdentityModel.Protocols.WSTrust.RequestSecurityToken(RequestSecurityToken requestSecurityToken)
        {
            if (requestSecurityToken != null)
                return requestSecurityToken._RequestSecurityToken;
            return null;
        }

        /// <summary>
        /// The object unwrapped from the ClrObject is cast to the framework type, so a ClrObject
        /// holding any other type makes the cast throw InvalidCastException.
        /// </summary>
        public static implicit operator RequestSecurityToken(ClrObject rObject)
        {
            if (rObject != (ClrObject)null)
                return new RequestSecurityToken((System.IdentityModel.Protocols.WSTrust.RequestSecurityToken)ClrUtils.UnwrapObject(rObject));
            return null;
        }

        /// <summary>
        /// Null maps to null; otherwise the result comes from ClrUtils.AsClrObject on the inner
        /// object, as in the AsClrObject method below.
        /// </summary>
        public static implicit operator ClrObject(RequestSecurityToken requestSecurityToken)
        {
            if (requestSecurityToken != null)
                return ClrUtils.AsClrObject(requestSecurityToken._RequestSecurityToken);
            return null;
        }
        #endregion
        #region Properties
        /// <summary>
        /// Read-only. Like most properties here, the getter returns the framework value and the
        /// declared VallaRel type's implicit conversion turns it into the wrapper, so no state is
        /// cached in this class.
        /// </summary>
        [DispId(0)]
        public RequestClaimCollection Claims
        {
            get
            {
                return this._RequestSecurityToken.Claims;
            }
        }
        /// <summary>
        /// Reads and writes convert between the VallaRel Tokens wrapper and the framework element
        /// through implicit conversions; the other SecurityTokenElement properties below follow the
        /// same pattern.
        /// </summary>
        [DispId(1)]
        public IdentityModel_Tokens.SecurityTokenElement Encryption
        {
            get
            {
                return this._RequestSecurityToken.Encryption;
            }
            set
            {
                this._RequestSecurityToken.Encryption = value;
            }
        }
        [DispId(2)]
        public String ComputedKeyAlgorithm
        {
            get
            {
                return this._RequestSecurityToken.ComputedKeyAlgorithm;
            }
            set
            {
                this._RequestSecurityToken.ComputedKeyAlgorithm = value;
            }
        }
        /// <summary>
        /// The framework's Boolean? is exposed as GenericNullable: ClrUtils.Wrap packs the value on
        /// read and UnWrap&lt;Boolean?&gt; turns it back on write, so what happens when no value is
        /// present depends on those two helpers.
        /// </summary>
        [DispId(3)]
        public GenericNullable Delegatable
        {
            get
            {
                return ClrUtils.Wrap<GenericNullable>(this._RequestSecurityToken.Delegatable);
            }
            set
            {
                this._RequestSecurityToken.Delegatable = ClrUtils.UnWrap<Boolean?>(value);
            }
        }
        [DispId(4)]
        public IdentityModel_Tokens.SecurityTokenElement DelegateTo
        {
            get
            {
                return this._RequestSecurityToken.DelegateTo;
            }
            set
            {
                this._RequestSecurityToken.DelegateTo = value;
            }
        }
        /// <summary>
        /// Uses the same GenericNullable round trip as Delegatable, on the framework's Forwardable.
        /// </summary>
        [DispId(5)]
        public GenericNullable Forwardable
        {
            get
            {
                return ClrUtils.Wrap<GenericNullable>(this._RequestSecurityToken.Forwardable);
            }
            set
            {
                this._RequestSecurityToken.Forwardable = ClrUtils.UnWrap<Boolean?>(value);
            }
        }
        [DispId(6)]
        public IdentityModel_Tokens.SecurityTokenElement OnBehalfOf
        {
            get
            {
                return this._RequestSecurityToken.OnBehalfOf;
            }
            set
            {
                this._RequestSecurityToken.OnBehalfOf = value;
            }
        }
        [DispId(7)]
        public Participants Participants
        {
            get
            {
                return this._RequestSecurityToken.Participants;
            }
            set
            {
                this._RequestSecurityToken.Participants = value;
            }
        }
        [DispId(8)]
        public EndpointReference Issuer
        {
            get
            {
                return this._RequestSecurityToken.Issuer;
            }
            set
            {
                this._RequestSecurityToken.Issuer = value;
            }
        }
        [DispId(9)]
        public AdditionalContext AdditionalContext
        {
            get
            {
                return this._RequestSecurityToken.AdditionalContext;
            }
            set
            {
                this._RequestSecurityToken.AdditionalContext = value;
            }
        }
        [DispId(10)]
        public IdentityModel_Tokens.SecurityTokenElement ActAs
        {
            get
            {
                return this._RequestSecurityToken.ActAs;
            }
            set
            {
                this._RequestSecurityToken.ActAs = value;
            }
        }
        [DispId(11)]
        public IdentityModel_Tokens.SecurityTokenElement CancelTarget
        {
            get
            {
                return this._RequestSecurityToken.CancelTarget;
            }
            set
            {
                this._RequestSecurityToken.CancelTarget = value;
            }
        }
        [DispId(12)]
        public IdentityModel_Tokens.SecurityTokenElement ProofEncryption
        {
            get
            {
                return this._RequestSecurityToken.ProofEncryption;
            }
            set
            {
                this._RequestSecurityToken.ProofEncryption = value;
            }
        }
        [DispId(13)]
        public Renewing Renewing
        {
            get
            {
                return this._RequestSecurityToken.Renewing;
            }
            set
            {
                this._RequestSecurityToken.Renewing = value;
            }
        }
        [DispId(14)]
        public IdentityModel_Tokens.SecurityTokenElement RenewTarget
        {
            get
            {
                return this._RequestSecurityToken.RenewTarget;
            }
            set
            {
                this._RequestSecurityToken.RenewTarget = value;
            }
        }
        /// <summary>
        /// This property's type is this wrapper class, so the getter goes through the
        /// framework-to-wrapper operator above and returns a fresh wrapper on each read. The setter
        /// stores the inner reference that the reverse operator gives, so later changes made
        /// through the assigned wrapper reach this request.
        /// </summary>
        [DispId(15)]
        public RequestSecurityToken SecondaryParameters
        {
            get
            {
                return this._RequestSecurityToken.SecondaryParameters;
            }
            set
            {
                this._RequestSecurityToken.SecondaryParameters = value;
            }
        }
        [DispId(16)]
        public IdentityModel_Tokens.SecurityTokenElement ValidateTarget
        {
            get
            {
                return this._RequestSecurityToken.ValidateTarget;
            }
            set
            {
                this._RequestSecurityToken.ValidateTarget = value;
            }
        }
        /// <summary>
        /// Boolean and String properties such as this one pass their values straight through, with
        /// no conversion.
        /// </summary>
        [DispId(17)]
        public Boolean AllowPostdating
        {
            get
            {
                return this._RequestSecurityToken.AllowPostdating;
            }
            set
            {
                this._RequestSecurityToken.AllowPostdating = value;
            }
        }
        [DispId(18)]
        public EndpointReference AppliesTo
        {
            get
            {
                return this._RequestSecurityToken.AppliesTo;
            }
            set
            {
                this._RequestSecurityToken.AppliesTo = value;
            }
        }
        [DispId(19)]
        public BinaryExchange BinaryExchange
        {
            get
            {
                return this._RequestSecurityToken.BinaryExchange;
            }
            set
            {
                this._RequestSecurityToken.BinaryExchange = value;
            }
        }
        [DispId(20)]
        public String ReplyTo
        {
            get
            {
                return this._RequestSecurityToken.ReplyTo;
            }
            set
            {
                this._RequestSecurityToken.ReplyTo = value;
            }
        }
        [DispId(21)]
        public String AuthenticationType
        {
            get
            {
                return this._RequestSecurityToken.AuthenticationType;
            }
            set
            {
                this._RequestSecurityToken.AuthenticationType = value;
            }
        }
        [DispId(22)]
        public String CanonicalizationAlgorithm
        {
            get
            {
                return this._RequestSecurityToken.CanonicalizationAlgorithm;
            }
            set
            {
                this._RequestSecurityToken.CanonicalizationAlgorithm = value;
            }
        }
        [DispId(23)]
        public String Context
        {
            get
            {
                return this._RequestSecurityToken.Context;
            }
            set
            {
                this._RequestSecurityToken.Context = value;
            }
        }
        [DispId(24)]
        public String EncryptionAlgorithm
        {
            get
            {
                return this._RequestSecurityToken.EncryptionAlgorithm;
            }
            set
            {
                this._RequestSecurityToken.EncryptionAlgorithm = value;
            }
        }
        [DispId(25)]
        public Entropy Entropy
        {
            get
            {
                return this._RequestSecurityToken.Entropy;
            }
            set
            {
                this._RequestSecurityToken.Entropy = value;
            }
        }
        [DispId(26)]
        public String EncryptWith
        {
            get
            {
                return this._RequestSecurityToken.EncryptWith;
            }
            set
            {
                this._RequestSecurityToken.EncryptWith = value;
            }
        }
        [DispId(27)]
        public String SignWith
        {
            get
            {
                return this._RequestSecurityToken.SignWith;
            }
            set
            {
                this._RequestSecurityToken.SignWith = value;
            }
        }
        /// <summary>
        /// int? goes through the same GenericNullable pair as Delegatable; for example, a wrapped
        /// 256 set here is stored as 256 on the framework object and reads back wrapped again.
        /// </summary>
        [DispId(28)]
        public GenericNullable KeySizeInBits
        {
            get
            {
                return ClrUtils.Wrap<GenericNullable>(this._RequestSecurityToken.KeySizeInBits);
            }
            set
            {
                this._RequestSecurityToken.KeySizeInBits = ClrUtils.UnWrap<int?>(value);
            }
        }
        [DispId(29)]
        public String KeyType
        {
            get
            {
                return this._RequestSecurityToken.KeyType;
            }
            set
            {
                this._RequestSecurityToken.KeyType = value;
            }
        }
        [DispId(30)]
        public String KeyWrapAlgorithm
        {
            get
            {
                return this._RequestSecurityToken.KeyWrapAlgorithm;
            }
            set
            {
                this._RequestSecurityToken.KeyWrapAlgorithm = value;
            }
        }
        [DispId(31)]
        public Lifetime Lifetime
        {
            get
            {
                return this._RequestSecurityToken.Lifetime;
            }
            set
            {
                this._RequestSecurityToken.Lifetime = value;
            }
        }
        [DispId(32)]
        public String RequestType
        {
            get
            {
                return this._RequestSecurityToken.RequestType;
            }
            set
            {
                this._RequestSecurityToken.RequestType = value;
            }
        }
        [DispId(33)]
        public String SignatureAlgorithm
        {
            get
            {
                return this._RequestSecurityToken.SignatureAlgorithm;
            }
            set
            {
                this._RequestSecurityToken.SignatureAlgorithm = value;
            }
        }
        [DispId(34)]
        public String TokenType
        {
            get
            {
                return this._RequestSecurityToken.TokenType;
            }
            set
            {
                this._RequestSecurityToken.TokenType = value;
            }
        }
        [DispId(35)]
        public UseKey UseKey
        {
            get
            {
                return this._RequestSecurityToken.UseKey;
            }
            set
            {
                this._RequestSecurityToken.UseKey = value;
            }
        }
        /// <summary>
        /// Read-only. Each read wraps the framework's Properties dictionary again with
        /// ClrUtils.Wrap&lt;GenericDictionary&gt;.
        /// </summary>
        [DispId(36)]
        public GenericDictionary Properties
        {
            get
            {
                return ClrUtils.Wrap<GenericDictionary>(_RequestSecurityToken.Properties);
            }
        }
        #endregion
        #region Methods
        /// <summary>
        /// The text is whatever the framework object's ToString produces.
        /// </summary>
        [DispId(37)]
        public override String ToString()
        {
            return this._RequestSecurityToken.ToString();
        }
        /// <summary>
        /// ClrUtils.UnwrapObject is applied to the argument first, so a wrapped argument is
        /// compared by what it unwraps to, and the framework object's own Equals gives the result.
        /// </summary>
        [DispId(38)]
        public override bool Equals(Object obj)
        {
            return this._RequestSecurityToken.Equals(ClrUtils.UnwrapObject(obj));
        }
        /// <summary>
        /// Overload for callers holding a ClrObject; it unwraps the argument the same way before
        /// comparing.
        /// </summary>
        [DispId(39)]
        public bool Equals(ClrObject obj)
        {
            return this._RequestSecurityToken.Equals(ClrUtils.UnwrapObject(obj));
        }
        /// <summary>
        /// Taken from the inner object, the same object Equals compares, so wrappers that compare
        /// equal through Equals also share a hash code.
        /// </summary>
        [DispId(40)]
        public override int GetHashCode()
        {
            return this._RequestSecurityToken.GetHashCode();
        }
        /// <summary>
        /// Wraps the same inner object as a WSTrustMessage. The constructor that takes a
        /// WSTrustMessage turns it back into a RequestSecurityToken wrapper.
        /// </summary>
        [DispId(41)]
        public WSTrustMessage AsWSTrustMessage()
        {
            return ClrUtils.Wrap<WSTrustMessage>(_RequestSecurityToken);
        }
        /// <summary>
        /// Reports the runtime type of the wrapped framework object, not of this wrapper; this is
        /// the member that hides object.GetType.
        /// </summary>
        [DispId(42)]
        public Type GetType()
        {
            return _RequestSecurityToken.GetType();
        }
        /// <summary>
        /// base.GetType() goes to object.GetType, so this returns the wrapper's own runtime type,
        /// the opposite of GetType above.
        /// </summary>
        [DispId(43)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        /// <summary>
        /// Returns the inner reference itself, so changes made to the result affect this wrapper.
        /// </summary>
        [DispId(44)]
        public object Unwrap()
        {
            return this._RequestSecurityToken;
        }
        [DispId(45)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_RequestSecurityToken);
        }
        /// <summary>
        /// Gives the same result as the ClrObject implicit operator, without its null test, since
        /// it runs on an existing wrapper.
        /// </summary>
        [DispId(46)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_RequestSecurityToken);
        }
        #endregion
    }
#pragma warning restore 108
}
