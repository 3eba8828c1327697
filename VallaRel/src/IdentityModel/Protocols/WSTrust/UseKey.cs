/*
 * Wraps a framework WS-Trust UseKey, which names the key a requester wants used, by key
 * identifier, by token, or by both. The constructors cover the empty case and each combination,
 * passing VallaRel identifier and token types through their own conversions. The two read-only
 * properties convert the framework values back to VallaRel types. Conversions and object methods
 * all act on the single wrapped instance.
 */
using System;
using VallaRel.IdentityModel.Tokens;
using VallaRel.Common;
using System.Runtime.InteropServices;

namespace VallaRel.IdentityModel.Protocols.WSTrust
{
  public class UseKey : IClrObject
  {
    private System.IdentityModel.Protocols.WSTrust.UseKey _UseKey;

    public UseKey(System.IdentityModel.Protocols.WSTrust.UseKey useKey)
    {
        _UseKey = useKey;
    }

    /// <summary>
    /// Creates a framework UseKey with neither identifier nor token. Both properties then return
    /// whatever the framework reports for an unset value.
    /// </summary>
    public UseKey() 
    {
        _UseKey = new System.IdentityModel.Protocols.WSTrust.UseKey();
    }

    public UseKey(VallaRel.IdentityModel.Tokens.SecurityKeyIdentifier ski)
    {
        _UseKey = new System.IdentityModel.Protocols.WSTrust.UseKey(ski);
    }

    public UseKey(VallaRel.IdentityModel.Tokens.SecurityToken token)
    {
        _UseKey = new System.IdentityModel.Protocols.WSTrust.UseKey(token);
    }

    /// <summary>
    /// Both arguments go to the framework constructor together. Any consistency between the
    /// identifier and the token is left to that constructor.
    /// </summary>
    public UseKey(VallaRel.IdentityModel.Tokens.SecurityKeyIdentifier ski, VallaRel.IdentityModel.Tokens.SecurityToken token)
    {
        _UseKey = new System.IdentityModel.Protocols.WSTrust.UseKey(ski, token);
    }

    public static implicit operator UseKey(System.IdentityModel.Protocols.WSTrust.UseKey useKey)
    {
        if (useKey != null)
            return new UseKey(useKey);
        return null;
    }

    /// <summary>
    /// Gives back the exact stored instance, so the framework object and this wrapper stay linked.
    /// </summary>
    public static implicit operator System.IdentityModel.Protocols.WSTrust.UseKey(UseKey useKey)
    {
        if (useKey != null)
            return useKey._UseKey;
        return null;
    }

    /// <summary>
    /// A ClrObject holding some other type throws InvalidCastException at the cast rather than
    /// producing a wrapper.
    /// </summary>
    public static implicit operator UseKey(ClrObject rObject)
    {
        if (rObject != null)
            return new UseKey((System.IdentityModel.Protocols.WSTrust.UseKey)ClrUtils.UnwrapObject(rObject));
        return null;
    }

    public static implicit operator ClrObject(UseKey useKey)
    {
        if (useKey != null)
            return ClrUtils.AsClrObject(useKey._UseKey);
        return null;
    }

    [DispId(0)]
    public VallaRel.IdentityModel.Tokens.SecurityToken Token
    {
        // Converted to the VallaRel SecurityToken on return by an implicit conversion on that
        // type.
        get { return _UseKey.Token; }
    }

    [DispId(1)]
    public VallaRel.IdentityModel.Tokens.SecurityKeyIdentifier SecurityKeyIdentifier
    {
        get { return _UseKey.SecurityKeyIdentifier; }
    }

    #region Object Methods

    [DispId(2)]
    public override string ToString()
    {
        return _UseKey.ToString();
    }

    [DispId(3)]
    public override bool Equals(object obj)
    {
        // Delegates to the wrapped object after unwrapping, so two distinct wrappers around one
        // framework UseKey compare by that object's Equals.
        return _UseKey.Equals(ClrUtils.UnwrapObject(obj));
    }

    [DispId(4)]
    public bool Equals(ClrObject obj)
    {
        return _UseKey.Equals(ClrUtils.UnwrapObject(obj));
    }

    [DispId(5)]
    public override int GetHashCode()
    {
        return _UseKey.GetHashCode();
    }

    [DispId(6)]
    public Type GetType()
    {
        return _UseKey.GetType();
    }

    [DispId(7)]
    public Type GetWrappedType()
    {
        // Returns the wrapper's own runtime type, while GetType above returns the framework type.
        return base.GetType();
    }

    [DispId(8)]
    public object Unwrap()
    {
        return _UseKey;
    }

    [DispId(9)]
    public IntPtr AsPointer()
    {
      return ClrUtils.AsPointer(_UseKey);
    }

    [DispId(10)]
    public ClrObject AsClrObject()
    {
      return ClrUtils.AsClrObject(_UseKey);
    }

    #endregion Methods

  }
}
