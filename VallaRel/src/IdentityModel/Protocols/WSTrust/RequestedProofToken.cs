/*
 * Wraps a framework WS-Trust RequestedProofToken so it can be passed around as an IClrObject and
 * reached by late-bound COM callers through fixed dispatch identifiers. Each constructor either
 * adopts an existing framework instance or builds a new one from a computed-key algorithm, a
 * secret (optionally with wrapping credentials) or a protected key. After that, every property and
 * object method forwards to that one instance. Implicit conversions move between the wrapper, the
 * framework type and ClrObject, and map null to null in each direction.
 */
using System;
using VallaRel.IdentityModel.Tokens;
using VallaRel.Common;
using System.Runtime.InteropServices;

namespace VallaRel.IdentityModel.Protocols.WSTrust
{
  
  public class RequestedProofToken : IClrObject
  {
    /// <summary>
    /// The one framework instance every member forwards to. Converting the wrapper back to the
    /// framework type hands out this same reference, so changes made through either side are seen
    /// by both.
    /// </summary>
    private System.IdentityModel.Protocols.WSTrust.RequestedProofToken _RequestedProofToken;

    /// <summary>
    /// Stores the reference as given. A null here leaves only the conversion operators working,
    /// since every other member dereferences the field.
    /// </summary>
    public RequestedProofToken(System.IdentityModel.Protocols.WSTrust.RequestedProofToken requestedProofToken)
    {
        _RequestedProofToken = requestedProofToken;
    }

    public RequestedProofToken(string computedKeyAlgorithm)
    {
        _RequestedProofToken = new System.IdentityModel.Protocols.WSTrust.RequestedProofToken(computedKeyAlgorithm);
    }

    /// <summary>
    /// The ByteArray reaches the framework constructor through an implicit conversion on that type,
    /// because the framework parameter is not a VallaRel type.
    /// </summary>
    public RequestedProofToken(ByteArray secret)
    {
        _RequestedProofToken = new System.IdentityModel.Protocols.WSTrust.RequestedProofToken(secret);
    }

    public RequestedProofToken(ByteArray secret, VallaRel.IdentityModel.Tokens.EncryptingCredentials wrappingCredentials)
    {
        _RequestedProofToken = new System.IdentityModel.Protocols.WSTrust.RequestedProofToken(secret, wrappingCredentials);
    }

    public RequestedProofToken(VallaRel.IdentityModel.Protocols.WSTrust.ProtectedKey protectedKey)
    {
        _RequestedProofToken = new System.IdentityModel.Protocols.WSTrust.RequestedProofToken(protectedKey);
    }

    /// <summary>
    /// Null becomes null rather than a wrapper around null. Each call builds a new wrapper, so
    /// converting the same framework object twice gives two distinct wrapper references.
    /// </summary>
    public static implicit operator RequestedProofToken(System.IdentityModel.Protocols.WSTrust.RequestedProofToken requestedProofToken)
    {
        if (requestedProofToken != null)
            return new RequestedProofToken(requestedProofToken);
        return null;
    }

    public static implicit operator System.IdentityModel.Protocols.WSTrust.RequestedProofToken(RequestedProofToken requestedProofToken)
    {
        if (requestedProofToken != null)
            return requestedProofToken._RequestedProofToken;
        return null;
    }

    /// <summary>
    /// The explicit cast throws InvalidCastException when the unwrapped object is not a framework
    /// RequestedProofToken.
    /// </summary>
    public static implicit operator RequestedProofToken(ClrObject rObject)
    {
        if (rObject != null)
            return new RequestedProofToken((System.IdentityModel.Protocols.WSTrust.RequestedProofToken)ClrUtils.UnwrapObject(rObject));
        return null;
    }

    public static implicit operator ClrObject(RequestedProofToken requestedProofToken)
    {
        if (requestedProofToken != null)
            return ClrUtils.AsClrObject(requestedProofToken._RequestedProofToken);
        return null;
    }

    /// <summary>
    /// DispId fixes the identifier late-bound COM callers use, so renumbering a member changes
    /// which member those callers reach.
    /// </summary>
    [DispId(0)]
    public string ComputedKeyAlgorithm
    {
        get { return _RequestedProofToken.ComputedKeyAlgorithm; }
    }

    [DispId(1)]
    public VallaRel.IdentityModel.Protocols.WSTrust.ProtectedKey ProtectedKey
    {
        // The framework ProtectedKey is turned into the VallaRel wrapper by an implicit conversion
        // on the return.
        get { return _RequestedProofToken.ProtectedKey; }
    }

    #region Object Methods

    [DispId(2)]
    public override string ToString()
    {
        return _RequestedProofToken.ToString();
    }

    [DispId(3)]
    public override bool Equals(object obj)
    {
        // The argument is unwrapped first, so equality follows the wrapped type's Equals and not
        // wrapper identity.
        return _RequestedProofToken.Equals(ClrUtils.UnwrapObject(obj));
    }

    [DispId(4)]
    public bool Equals(ClrObject obj)
    {
        return _RequestedProofToken.Equals(ClrUtils.UnwrapObject(obj));
    }

    [DispId(5)]
    public override int GetHashCode()
    {
        return _RequestedProofToken.GetHashCode();
    }

    [DispId(6)]
    public Type GetType()
    {
        return _RequestedProofToken.GetType();
    }

    [DispId(7)]
    public Type GetWrappedType()
    {
        return base.GetType();
    }

    [DispId(8)]
    public object Unwrap()
    {
        return _RequestedProofToken;
    }

    [DispId(9)]
    public IntPtr AsPointer()
    {
      return ClrUtils.AsPointer(_RequestedProofToken);
    }

    [DispId(10)]
    public ClrObject AsClrObject()
    {
      return ClrUtils.AsClrObject(_RequestedProofToken);
    }

    #endregion Methods

  }
}
