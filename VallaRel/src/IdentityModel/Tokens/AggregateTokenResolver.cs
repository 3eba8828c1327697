/*
 * Wraps one System.IdentityModel.Tokens.AggregateTokenResolver in a class that holds a single
 * reference to it, so that callers working with VallaRel types can use the library resolver. Most
 * members forward to that instance and convert arguments and results between VallaRel wrapper
 * types and System types. The implicit operators move between this wrapper, the wrapped library
 * type and ClrObject, and map null to null in every direction. The DispId attributes give each
 * member a fixed dispatch number, from 0 for TokenResolvers to 18 for AsClrObject.
 */
using VallaRel.Common;
using VallaRel.Collections.Generic;
using VallaRel.Collections.ObjectModel;
using VallaRel.IdentityModel.Configuration;
using VallaRel.IdentityModel.Selectors;
using VallaRel.Runtime.InteropServices;
using VallaRel.Xml;
using System;
using System.Collections.Generic;
using System.IdentityModel;
using System.IdentityModel.Configuration;
using System.IdentityModel.Selectors;
using System.IdentityModel.Tokens;

namespace VallaRel.IdentityModel.Tokens {

public class AggregateTokenResolver : IClrObject {
  /// <summary>
  /// The wrapped resolver that every instance member reads. Members use it without a null check, so
  /// it must be non-null before any member is called.
  /// </summary>
  System.IdentityModel.Tokens.AggregateTokenResolver _AggregateTokenResolver;
  /// <summary>
  /// Stores the given reference as it is, so two wrappers built from the same instance share its
  /// state.
  /// </summary>
  public AggregateTokenResolver(System.IdentityModel.Tokens.AggregateTokenResolver aggregateTokenResolver) {
    _AggregateTokenResolver = aggregateTokenResolver;
  }
  /// <summary>
  /// Passes the collection through ClrUtils.UnwrapObject and casts the result to
  /// IEnumerable&lt;SecurityTokenResolver&gt;; the cast throws InvalidCastException when the
  /// unwrapped object is not of that type.
  /// </summary>
  public AggregateTokenResolver(VallaRel.Collections.Generic.GenericIEnumerable tokenResolvers) {
    _AggregateTokenResolver = new System.IdentityModel.Tokens.AggregateTokenResolver((System.Collections.Generic.IEnumerable<System.IdentityModel.Selectors.SecurityTokenResolver>) VallaRel.Common.ClrUtils.UnwrapObject(tokenResolvers));
  }
  /// <summary>
  /// Gets the underlying object through ClrUtils.UnWrap, typed as AggregateTokenResolver, and then
  /// stores it through the first constructor.
  /// </summary>
  public AggregateTokenResolver(VallaRel.IdentityModel.Selectors.SecurityTokenResolver securitytokenresolver) :
  this(VallaRel.Common.ClrUtils.UnWrap<System.IdentityModel.Tokens.AggregateTokenResolver>(securitytokenresolver))
 {  
  }
  /// <param name="aggregateTokenResolver">Instance of System.IdentityModel.Tokens.AggregateTokenResolver</param>
  /// <returns>VallaRel.IdentityModel.Tokens.AggregateTokenResolver instance which shadows System.IdentityModel.Tokens.AggregateTokenResolver</returns>
  public static implicit operator AggregateTokenResolver(System.IdentityModel.Tokens.AggregateTokenResolver aggregateTokenResolver) {
    // A null library instance gives null rather than a wrapper around null, so null survives the
    // conversion in both directions.
    if (aggregateTokenResolver != null) {
      return new AggregateTokenResolver(aggregateTokenResolver);
    }
    return null;
  }
  /// <param name="aggregateTokenResolver">Instance of VallaRel.IdentityModel.Tokens.AggregateTokenResolver</param>
  /// <returns>System.IdentityModel.Tokens.AggregateTokenResolver instance which is shadowed by VallaRel.IdentityModel.Tokens.AggregateTokenResolver</returns>
  public static implicit operator System.IdentityModel.Tokens.AggregateTokenResolver(AggregateTokenResolver aggregateTokenResolver) {
    if (aggregateTokenResolver != null) {
      // Returns the held reference itself, so changes made through either side are visible on the
      // other.
      return aggregateTokenResolver._AggregateTokenResolver;
    }
    return null;
  }
  /// <param name="rObject">ClrObject which wraps System.IdentityModel.Tokens.AggregateTokenResolver</param>
  /// <returns>VallaRel.IdentityModel.Tokens.AggregateTokenResolver instance which shadows System.IdentityModel.Tokens.AggregateTokenResolver</returns>
  public static implicit operator AggregateTokenResolver(ClrObject rObject) {
    if (!(rObject == null)) {
      // The cast throws InvalidCastException if the ClrObject holds an object of another type; a
      // null ClrObject gives null.
      return new AggregateTokenResolver((System.IdentityModel.Tokens.AggregateTokenResolver) VallaRel.Common.ClrUtils.UnwrapObject(rObject));
    }
    return null;
  }
  /// <param name="aggregateTokenResolver">Instance of VallaRel.IdentityModel.Tokens.AggregateTokenResolver</param>
  /// <returns>ClrObject instance which wraps instance of System.IdentityModel.Tokens.AggregateTokenResolver</returns>
  public static implicit operator ClrObject(AggregateTokenResolver aggregateTokenResolver) {
    if (aggregateTokenResolver != null) {
      // A null wrapper gives null instead of a ClrObject around a null reference.
      return VallaRel.Common.ClrUtils.AsClrObject(aggregateTokenResolver._AggregateTokenResolver);
    }
    return null;
  }
  /// <summary>Property (read-only) for VallaRel.IdentityModel.Tokens.AggregateTokenResolver.TokenResolvers</summary>
  [System.Runtime.InteropServices.DispId(0)]
  public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection TokenResolvers {
    get {
      // Each read calls ClrUtils.Wrap again on the library's TokenResolvers collection.
      return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(_AggregateTokenResolver.TokenResolvers);
    }
  }
  /// <summary>Calls VallaRel.IdentityModel.Tokens.AggregateTokenResolver.ResolveToken</summary>
  /// <param name="keyIdentifier">Instance of VallaRel.IdentityModel.Tokens.SecurityKeyIdentifier</param>
  /// <returns>VallaRel.IdentityModel.Tokens.SecurityToken</returns>
  [System.Runtime.InteropServices.DispId(1)]
  public VallaRel.IdentityModel.Tokens.SecurityToken ResolveToken(VallaRel.IdentityModel.Tokens.SecurityKeyIdentifier keyIdentifier) {
    // The argument and the result cross between VallaRel and System types through implicit
    // conversions defined on those wrapper types.
    return _AggregateTokenResolver.ResolveToken(keyIdentifier);
  }
  /// <summary>Calls VallaRel.IdentityModel.Tokens.AggregateTokenResolver.TryResolveToken</summary>
  /// <param name="token">VallaRel.IdentityModel.Tokens.SecurityToken</param>
  /// <param name="keyIdentifier">Instance of VallaRel.IdentityModel.Tokens.SecurityKeyIdentifier</param>
  /// <returns>bool</returns>
  [System.Runtime.InteropServices.DispId(2)]
  public bool TryResolveToken(VallaRel.IdentityModel.Tokens.SecurityKeyIdentifier keyIdentifier, out VallaRel.IdentityModel.Tokens.SecurityToken token) {
    // C# requires an out parameter to be assigned before the method returns, so it starts from
    // ClrUtils.GetDefault.
    token = VallaRel.Common.ClrUtils.GetDefault<VallaRel.IdentityModel.Tokens.SecurityToken>();
    System.IdentityModel.Tokens.SecurityToken resolvedToken = VallaRel.Common.ClrUtils.GetDefault<System.IdentityModel.Tokens.SecurityToken>();
    // The library writes into a variable of its own System type, because an out argument must
    // match the parameter type exactly.
    bool resolved = _AggregateTokenResolver.TryResolveToken(keyIdentifier, out resolvedToken);
    // Whatever the library stored is converted to the wrapper type, and the library's bool result
    // is returned unchanged.
    token = resolvedToken;
    return resolved;
  }
  /// <summary>Calls VallaRel.IdentityModel.Tokens.AggregateTokenResolver.ResolveToken</summary>
  /// <param name="keyIdentifierClause">Instance of VallaRel.IdentityModel.Tokens.SecurityKeyIdentifierClause</param>
  /// <returns>VallaRel.IdentityModel.Tokens.SecurityToken</returns>
  [System.Runtime.InteropServices.DispId(3)]
  public VallaRel.IdentityModel.Tokens.SecurityToken ResolveToken(VallaRel.IdentityModel.Tokens.SecurityKeyIdentifierClause keyIdentifierClause) {
    return _AggregateTokenResolver.ResolveToken(keyIdentifierClause);
  }
  /// <summary>Calls VallaRel.IdentityModel.Tokens.AggregateTokenResolver.TryResolveToken</summary>
  /// <param name="token">VallaRel.IdentityModel.Tokens.SecurityToken</param>
  /// <param name="keyIdentifierClause">Instance of VallaRel.IdentityModel.Tokens.SecurityKeyIdentifierClause</param>
  /// <returns>bool</returns>
  [System.Runtime.InteropServices.DispId(4)]
  public bool TryResolveToken(VallaRel.IdentityModel.Tokens.SecurityKeyIdentifierClause keyIdentifierClause, out VallaRel.IdentityModel.Tokens.SecurityToken token) {
    // Same pattern as the key identifier overload: assign a default, call the library with a
    // System-typed local, then convert.
    token = VallaRel.Common.ClrUtils.GetDefault<VallaRel.IdentityModel.Tokens.SecurityToken>();
    System.IdentityModel.Tokens.SecurityToken resolvedToken = VallaRel.Common.ClrUtils.GetDefault<System.IdentityModel.Tokens.SecurityToken>();
    bool resolved = _AggregateTokenResolver.TryResolveToken(keyIdentifierClause, out resolvedToken);
    // The token is converted from the local only after the call returns.
    token = resolvedToken;
    return resolved;
  }
  /// <summary>Calls VallaRel.IdentityModel.Tokens.AggregateTokenResolver.ResolveSecurityKey</summary>
  /// <param name="keyIdentifierClause">Instance of VallaRel.IdentityModel.Tokens.SecurityKeyIdentifierClause</param>
  /// <returns>VallaRel.IdentityModel.Tokens.SecurityKey</returns>
  [System.Runtime.InteropServices.DispId(5)]
  public VallaRel.IdentityModel.Tokens.SecurityKey ResolveSecurityKey(VallaRel.IdentityModel.Tokens.SecurityKeyIdentifierClause keyIdentifierClause) {
    // The clause goes in and the key comes back through the implicit conversions of the wrapper
    // types.
    return _AggregateTokenResolver.ResolveSecurityKey(keyIdentifierClause);
  }
  /// <summary>Calls VallaRel.IdentityModel.Tokens.AggregateTokenResolver.TryResolveSecurityKey</summary>
  /// <param name="key">VallaRel.IdentityModel.Tokens.SecurityKey</param>
  /// <param name="keyIdentifierClause">Instance of VallaRel.IdentityModel.Tokens.SecurityKeyIdentifierClause</param>
  /// <returns>bool</returns>
  [System.Runtime.InteropServices.DispId(6)]
  public bool TryResolveSecurityKey(VallaRel.IdentityModel.Tokens.SecurityKeyIdentifierClause keyIdentifierClause, out VallaRel.IdentityModel.Tokens.SecurityKey key) {
    // The out key gets a default first to meet C#'s definite assignment rule.
    key = VallaRel.Common.ClrUtils.GetDefault<VallaRel.IdentityModel.Tokens.SecurityKey>();
    System.IdentityModel.Tokens.SecurityKey resolvedKey = VallaRel.Common.ClrUtils.GetDefault<System.IdentityModel.Tokens.SecurityKey>();
    bool resolved = _AggregateTokenResolver.TryResolveSecurityKey(keyIdentifierClause, out resolvedKey);
    key = resolvedKey;
    return resolved;
  }
  /// <summary>Calls VallaRel.IdentityModel.Tokens.AggregateTokenResolver.LoadCustomConfiguration</summary>
  /// <param name="nodelist">Instance of VallaRel.Xml.XmlNodeList</param>
  [System.Runtime.InteropServices.DispId(7)]
  public void LoadCustomConfiguration(VallaRel.Xml.XmlNodeList nodelist) {
    // The explicit cast uses a conversion defined on the VallaRel XmlNodeList wrapper to hand the
    // library the real node list.
    _AggregateTokenResolver.LoadCustomConfiguration((System.Xml.XmlNodeList) nodelist);
  }
  /// <summary>Calls wrapped instance members VallaRel.IdentityModel.Tokens.AggregateTokenResolver.ToString</summary>
  [System.Runtime.InteropServices.DispId(8)]
  public override string ToString() {
    // Returns the wrapped resolver's text, not a description of this wrapper.
    return _AggregateTokenResolver.ToString();
  }
  /// <summary>Calls wrapped instance members VallaRel.IdentityModel.Tokens.AggregateTokenResolver.Equals</summary>
  /// <param name="obj">IClrObject , may be null</param>
  [System.Runtime.InteropServices.DispId(9)]
  public override bool Equals(object obj) {
    // Runs the argument through ClrUtils.UnwrapObject first, so the result comes from the wrapped
    // object's own Equals called with the unwrapped value.
    return _AggregateTokenResolver.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
  }
  /// <summary>Calls wrapped instance members VallaRel.IdentityModel.Tokens.AggregateTokenResolver.Equals</summary>
  [System.Runtime.InteropServices.DispId(10)]
  public bool Equals(ClrObject obj) {
    // Overload for ClrObject arguments; it unwraps the argument in the same way.
    return _AggregateTokenResolver.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
  }
  /// <summary>Calls wrapped instance members VallaRel.IdentityModel.Tokens.AggregateTokenResolver.GetHashCode</summary>
  [System.Runtime.InteropServices.DispId(11)]
  public override int GetHashCode() {
    // The hash comes from the wrapped object and so agrees with the Equals overrides above.
    return _AggregateTokenResolver.GetHashCode();
  }
  /// <summary>Wraps a clr object inside a rich class called VallaRel.IdentityModel.Selectors.SecurityTokenResolver</summary>
  /// <returns>New instance of wrapper type with reference to provided instance</returns>
  [System.Runtime.InteropServices.DispId(12)]
  public VallaRel.IdentityModel.Selectors.SecurityTokenResolver AsSecurityTokenResolver()
  {
    // Exposes the same underlying resolver as its base type; no new resolver is created.
    return VallaRel.Common.ClrUtils.Wrap<VallaRel.IdentityModel.Selectors.SecurityTokenResolver>(_AggregateTokenResolver);
  }
  /// <summary>Wraps a clr object inside a rich class called VallaRel.IdentityModel.Configuration.ICustomIdentityConfiguration</summary>
  /// <returns>New instance of wrapper type with reference to provided instance</returns>
  [System.Runtime.InteropServices.DispId(13)]
  public VallaRel.IdentityModel.Configuration.ICustomIdentityConfiguration AsICustomIdentityConfiguration()
  {
    // Exposes the same underlying resolver through the configuration interface view.
    return VallaRel.Common.ClrUtils.Wrap<VallaRel.IdentityModel.Configuration.ICustomIdentityConfiguration>(_AggregateTokenResolver);
  }
  /// <summary>Calls wrapped instance members VallaRel.IdentityModel.Tokens.AggregateTokenResolver.GetType</summary>
  [System.Runtime.InteropServices.DispId(14)]
  public new Type GetType() {
    // The new modifier hides object.GetType, so a caller holding this class gets the wrapped
    // object's type.
    return (Type) _AggregateTokenResolver.GetType();
  }
  /// <summary>Calls GetType() on this wrapper instance</summary>
  /// <returns>Type of this wrapper</returns>
  [System.Runtime.InteropServices.DispId(15)]
  public Type GetWrappedType()
  {
    // base.GetType reaches object.GetType and so returns this wrapper class's own type, not the
    // type of the wrapped resolver.
    return (Type) base.GetType();
  }
  /// <summary>Unwraps wrapped clr instance</summary>
  /// <returns>Object of actual (wrapped) type</returns>
  [System.Runtime.InteropServices.DispId(16)]
  public object Unwrap()
  {
    // Returns the held reference itself, not a copy.
    return _AggregateTokenResolver;
  }
  /// <summary>Returns a System.IntPtr for the wrapped clr instance</summary>
  [System.Runtime.InteropServices.DispId(17)]
  public VallaRel.IntPtr AsPointer()
  {
    // Delegates to ClrUtils.AsPointer with the wrapped resolver.
    return VallaRel.Common.ClrUtils.AsPointer(_AggregateTokenResolver);
  }
  /// <summary>Returns an instance of VallaRel.Common.ClrObject for the wrapped clr instance</summary>
  /// <returns>Instance of VallaRel.Common.ClrObject wrapping object</returns>
  [System.Runtime.InteropServices.DispId(18)]
  public ClrObject AsClrObject()
  {
    // Same result as the implicit conversion to ClrObject for a non-null wrapper.
    return VallaRel.Common.ClrUtils.AsClrObject(_AggregateTokenResolver);
  }
}
}
