/*
 * Exposes the identity library's empty security key identifier clause to COM callers, forwarding
 * every property and method to one held clause. Constructors either adopt an existing clause or
 * create a new one, optionally with a context object. When the context arrives as a ClrObject, it
 * is unwrapped first so that the clause stores the underlying object. Implicit operators convert
 * between the wrapper, the wrapped type and ClrObject, turning null into null.
 * AsSecurityKeyIdentifierClause, Unwrap and AsClrObject return the same instance in other forms.
 */
namespace VallaRel.IdentityModel.Tokens
{
    using System;
    using System.IdentityModel.Tokens;
    using System.Runtime.InteropServices;

    using VallaRel.Common;

    /// <summary>
    /// Only IClrObject is offered as the default COM interface. Members are reached by their DispId
    /// numbers, which must stay stable for late-bound callers.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [ComDefaultInterface(typeof(IClrObject))]
    public class EmptySecurityKeyIdentifierClause : IClrObject
    {
        /// <summary>
        /// The single clause that every member delegates to; changes to Id go straight into it.
        /// </summary>
        private System.IdentityModel.Tokens.EmptySecurityKeyIdentifierClause _EmptySecurityKeyIdentifierClause;

        #region Constructors
        
        /// <summary>
        /// Adopts the given clause by reference, so other holders of it see changes made here.
        /// </summary>
        public EmptySecurityKeyIdentifierClause(System.IdentityModel.Tokens.EmptySecurityKeyIdentifierClause emptySecurityKeyIdentifierClause)
        {
            _EmptySecurityKeyIdentifierClause = emptySecurityKeyIdentifierClause;
        }
        
        public EmptySecurityKeyIdentifierClause()
        {
            _EmptySecurityKeyIdentifierClause = new System.IdentityModel.Tokens.EmptySecurityKeyIdentifierClause();
        }

        /// <summary>
        /// The context is passed through unchanged and is later returned by Context.
        /// </summary>
        public EmptySecurityKeyIdentifierClause(object context)
        {
            _EmptySecurityKeyIdentifierClause = new System.IdentityModel.Tokens.EmptySecurityKeyIdentifierClause(context);
        }
        
        /// <summary>
        /// Unwrapping before construction means Context later returns the underlying object rather
        /// than this ClrObject wrapper; Context_ wraps it again on each read.
        /// </summary>
        public EmptySecurityKeyIdentifierClause(ClrObject context)
        {
            _EmptySecurityKeyIdentifierClause = new System.IdentityModel.Tokens.EmptySecurityKeyIdentifierClause(ClrUtils.UnwrapObject(context));
        }
        
        /// <summary>
        /// Narrows a general clause wrapper to the empty clause type and chains to the first
        /// constructor.
        /// </summary>
        public EmptySecurityKeyIdentifierClause(SecurityKeyIdentifierClause securitykeyidentifierclause) : this(ClrUtils.UnWrap<System.IdentityModel.Tokens.EmptySecurityKeyIdentifierClause>(securitykeyidentifierclause)) { }
        
        #endregion
        
        #region Type Conversion Operations
        
        /// <summary>
        /// A new wrapper is made for each conversion, so equality between wrappers rests on Equals
        /// rather than reference identity.
        /// </summary>
        public static implicit operator EmptySecurityKeyIdentifierClause(System.IdentityModel.Tokens.EmptySecurityKeyIdentifierClause emptySecurityKeyIdentifierClause)
        {
            if (emptySecurityKeyIdentifierClause != null)
                return new EmptySecurityKeyIdentifierClause(emptySecurityKeyIdentifierClause);
            return null;
        }
        
        public static implicit operator System.IdentityModel.Tokens.EmptySecurityKeyIdentifierClause(EmptySecurityKeyIdentifierClause emptySecurityKeyIdentifierClause)
        {
            if (emptySecurityKeyIdentifierClause != null)
                return emptySecurityKeyIdentifierClause._EmptySecurityKeyIdentifierClause;
            return null;
        }
        
        public static implicit operator EmptySecurityKeyIdentifierClause(ClrObject rObject)
        {
            // Throws InvalidCastException if the ClrObject holds a different type.
            if (rObject != null)
                return new EmptySecurityKeyIdentifierClause((System.IdentityModel.Tokens.EmptySecurityKeyIdentifierClause)ClrUtils.UnwrapObject(rObject));
            return null;
        }

        public static implicit operator ClrObject(EmptySecurityKeyIdentifierClause emptySecurityKeyIdentifierClause)
        {
            if (emptySecurityKeyIdentifierClause != null)
                return ClrUtils.AsClrObject(emptySecurityKeyIdentifierClause._EmptySecurityKeyIdentifierClause);
            return null;
        }
        
        #endregion
        
        #region Exposed Properties and Methods
        
        [DispId(0)]
        public object Context
        {
            // The context object exactly as the wrapped clause stored it, with no wrapping.
            get { return _EmptySecurityKeyIdentifierClause.Context; }
        }

        [DispId(1)]
        public ClrObject Context_
        {
            // Same value as Context, but wrapped as a ClrObject for callers that need one; each
            // read produces a fresh wrapping.
            get { return ClrUtils.AsClrObject(_EmptySecurityKeyIdentifierClause.Context); }
        }

        [DispId(2)]
        public bool CanCreateKey
        {
            get { return _EmptySecurityKeyIdentifierClause.CanCreateKey; }
        }

        [DispId(3)]
        public string ClauseType
        {
            get { return _EmptySecurityKeyIdentifierClause.ClauseType; }
        }

        [DispId(4)]
        public string Id
        {
            get { return _EmptySecurityKeyIdentifierClause.Id; }
            // Writes through to the wrapped clause, so every holder of that instance sees the new
            // Id.
            set { _EmptySecurityKeyIdentifierClause.Id = value; }
        }

        [DispId(5)]
        public int DerivationLength
        {
            get { return _EmptySecurityKeyIdentifierClause.DerivationLength; }
        }

        [DispId(6)]
        public SecurityKey CreateKey()
        {
            // The key comes from the wrapped clause; whether it can produce one is reported by
            // CanCreateKey.
            return _EmptySecurityKeyIdentifierClause.CreateKey();
        }

        [DispId(7)]
        public bool Matches(SecurityKeyIdentifierClause keyIdentifierClause)
        {
            return _EmptySecurityKeyIdentifierClause.Matches(keyIdentifierClause);
        }

        [DispId(8)]
        public ByteArray GetDerivationNonce()
        {
            // Relies on a conversion from the wrapped method's byte array result to ByteArray.
            return _EmptySecurityKeyIdentifierClause.GetDerivationNonce();
        }

        [DispId(9)]
        public override string ToString()
        {
            return _EmptySecurityKeyIdentifierClause.ToString();
        }

        [DispId(10)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped first, so a wrapper of the same clause compares as the
            // clause itself.
            return _EmptySecurityKeyIdentifierClause.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(11)]
        public bool Equals(ClrObject obj)
        {
            return _EmptySecurityKeyIdentifierClause.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(12)]
        public override int GetHashCode()
        {
            // Hashes the wrapped clause to match Equals, which also compares wrapped objects.
            return _EmptySecurityKeyIdentifierClause.GetHashCode();
        }

        #endregion
        
        #region Explicit Interface Operations

        [DispId(13)]
        public SecurityKeyIdentifierClause AsSecurityKeyIdentifierClause()
        {
            // Returns the same clause under the general clause wrapper, sharing its state.
            return ClrUtils.Wrap<SecurityKeyIdentifierClause>(_EmptySecurityKeyIdentifierClause);
        }

        #endregion
        
        #region Wrapped Object Extend
        
        [DispId(14)]
        public VallaRel.Type GetType()
        {
            // Reports the wrapped clause's type, converted to VallaRel.Type.
            return _EmptySecurityKeyIdentifierClause.GetType();
        }
        
        [DispId(15)]
        public Type GetWrappedType()
        {
            // base.GetType() is the runtime type of this wrapper object, not of the wrapped
            // clause.
            return base.GetType();
        }
        
        [DispId(16)]
        public object Unwrap()
        {
            return _EmptySecurityKeyIdentifierClause;
        }
        
        [DispId(17)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_EmptySecurityKeyIdentifierClause);
        }

        [DispId(18)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_EmptySecurityKeyIdentifierClause);
        }
        
        #endregion
    }
}
