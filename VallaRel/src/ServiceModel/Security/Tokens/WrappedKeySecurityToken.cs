/*
 * Wraps one WCF WrappedKeySecurityToken and exposes it with dispatch ids. Its properties are
 * read-only passthroughs, and WCF return values are converted into VallaRel wrapper types. Most
 * methods call the held token directly. The generic key-identifier methods cannot be forwarded
 * with a type parameter, so they call the token by method name through a ClrObject view of it.
 * That view is built on the first such call and cached. Conversions to and from the WCF type and
 * ClrObject map null to null.
 */
using System;
using System.ComponentModel.Design;
using System.ComponentModel.Design.Serialization;
using System.Data.Objects.DataClasses;
using System.Drawing.Design;
using System.Drawing.Printing;
using System.Net.Http;
using System.Runtime.Caching;
using System.Runtime.CompilerServices;
using System.Runtime.Remoting;
using System.Runtime.Serialization.Formatters.Binary;
using System.Runtime.Serialization.Json;
using System.Runtime.Versioning;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Security;
using System.Security.AccessControl;
using System.Security.Policy;
using System.ServiceModel.Security.Tokens; 
using System.ServiceModel.Security;
using System.ServiceModel;
using System.Timers;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms;

using  VallaRel.Collections;
using  VallaRel.Collections.ObjectModel;
using  VallaRel.Common;
using  VallaRel.Device.Location;
using  VallaRel.Diagnostics;
using  VallaRel.Runtime.Serialization;
using  VallaRel.Security.Principal;
using  VallaRel.ServiceModel.Security;
using  VallaRel.ServiceModel;
using  VallaRel.ServiceProcess;

using  VallaRel.IdentityModel.Tokens; 

namespace VallaRel.ServiceModel.Security.Tokens {
public class WrappedKeySecurityToken : IClrObject  {

#region Private AS 
private System.ServiceModel.Security.Tokens.WrappedKeySecurityToken _WrappedKeySecurityToken; 
#endregion
/// <summary>
/// Cache for the ClrObject view used by the generic method calls. It stays null until _instance is
/// first read.
/// </summary>
private ClrObject _Instance; 
/// <summary>
/// Keeps the caller's token itself rather than a copy.
/// </summary>
public WrappedKeySecurityToken( System.ServiceModel.Security.Tokens.WrappedKeySecurityToken wrappedKeySecurityToken) 
    { _WrappedKeySecurityToken = wrappedKeySecurityToken; } 
/// <summary>
/// The key bytes, the wrapping token and the key reference are passed where WCF types are expected,
/// which depends on conversions defined on those VallaRel types.
/// </summary>
public WrappedKeySecurityToken( System.String id, ByteArray keyToWrap, System.String wrappingAlgorithm, VallaRel.IdentityModel.Tokens.SecurityToken wrappingToken, VallaRel.IdentityModel.Tokens.SecurityKeyIdentifier wrappingTokenReference) 
    { _WrappedKeySecurityToken = new System.ServiceModel.Security.Tokens.WrappedKeySecurityToken(id, keyToWrap ,  wrappingAlgorithm, wrappingToken ,  wrappingTokenReference ); 
} 

#region Private Properties
/// <summary>
/// Builds the ClrObject view on the first read and reuses it afterwards, so repeated generic calls
/// share one view of the token.
/// </summary>
internal ClrObject _instance { get { if (_Instance == null) _Instance = AsClrObject(); return _Instance; } } 
#endregion
/// <summary>
/// Unwraps a general SecurityToken wrapper to the WrappedKeySecurityToken WCF type and adopts it.
/// </summary>
public WrappedKeySecurityToken(  VallaRel.IdentityModel.Tokens.SecurityToken securitytoken ) : this(ClrUtils.UnWrap<System.ServiceModel.Security.Tokens.WrappedKeySecurityToken>(securitytoken)) 
{} 
#region conversions
public static implicit operator  WrappedKeySecurityToken(System.ServiceModel.Security.Tokens.WrappedKeySecurityToken wrappedKeySecurityToken) { return wrappedKeySecurityToken != null ? new WrappedKeySecurityToken(wrappedKeySecurityToken) : null; }
public static implicit operator  System.ServiceModel.Security.Tokens.WrappedKeySecurityToken(WrappedKeySecurityToken wrappedKeySecurityToken) { return wrappedKeySecurityToken != null ? wrappedKeySecurityToken._WrappedKeySecurityToken : null; }
/// <summary>
/// Casts the unwrapped object, so this throws InvalidCastException when the ClrObject holds another
/// kind of token.
/// </summary>
public static implicit operator  WrappedKeySecurityToken(ClrObject rObject) { return rObject != null ? new WrappedKeySecurityToken((System.ServiceModel.Security.Tokens.WrappedKeySecurityToken)ClrUtils.UnwrapObject(rObject)) : null; }
public static implicit operator  ClrObject(WrappedKeySecurityToken wrappedKeySecurityToken) { return wrappedKeySecurityToken != null ? ClrUtils.AsClrObject(wrappedKeySecurityToken._WrappedKeySecurityToken) : null; } 
#endregion

[DispId(0)]
public System.String Id {
	// There are no setters. The token's values are fixed by whatever constructed the WCF object.
	get {return _WrappedKeySecurityToken.Id ;
}}	
[DispId(1)]
public System.DateTime ValidFrom {
	get {return _WrappedKeySecurityToken.ValidFrom ;
}}	
[DispId(2)]
public System.DateTime ValidTo {
	get {return _WrappedKeySecurityToken.ValidTo ;
}}	
[DispId(3)]
public System.String WrappingAlgorithm {
	get {return _WrappedKeySecurityToken.WrappingAlgorithm ;
}}	
[DispId(4)]
public VallaRel.IdentityModel.Tokens.SecurityToken WrappingToken {
	// Converts the WCF wrapping token into the VallaRel SecurityToken type. WrappingTokenReference
	// below does the same for the key identifier.
	get {return (VallaRel.IdentityModel.Tokens.SecurityToken)_WrappedKeySecurityToken.WrappingToken ;
}}	
[DispId(5)]
public VallaRel.IdentityModel.Tokens.SecurityKeyIdentifier WrappingTokenReference {
	get {return (VallaRel.IdentityModel.Tokens.SecurityKeyIdentifier)_WrappedKeySecurityToken.WrappingTokenReference ;
}}	
[DispId(6)]
public GenericReadOnlyCollection SecurityKeys {
	// Wraps the WCF key collection in a GenericReadOnlyCollection instead of handing it out
	// directly.
	get {return ClrUtils.Wrap<GenericReadOnlyCollection>(_WrappedKeySecurityToken.SecurityKeys) ;
}}	

[DispId(7)]
public ByteArray GetWrappedKey( ) {
  // Converts the WCF return value to ByteArray.
  return (ByteArray)_WrappedKeySecurityToken.GetWrappedKey( ); 
} 
[DispId(8)]
public System.Boolean CanCreateKeyIdentifierClause( Type T) {
    // Calls the generic CanCreateKeyIdentifierClause on the token by name, with T as the only type
    // argument and no method arguments.
    return _instance.InvokeGenericMethod<System.Boolean>("CanCreateKeyIdentifierClause"  , ClrUtils.CreateTypeArray(new System.Type[]{ T }));
} 
[DispId(9)]
public System.Object CreateKeyIdentifierClause( Type T) {
    // Calls the generic CreateKeyIdentifierClause by name with T as its type argument, and returns
    // the result as a plain object.
    return _instance.InvokeGenericMethod<System.Object>("CreateKeyIdentifierClause"  , ClrUtils.CreateTypeArray(new System.Type[]{ T }));
} 
[DispId(10)]
public ClrObject CreateKeyIdentifierClause_( Type T) {
    // Calls the same generic method, but passes an extra null TypeArray and asks for a ClrObject
    // result. The trailing underscore is needed because C# cannot overload on return type alone.
    return _instance.InvokeGenericMethod<ClrObject>("CreateKeyIdentifierClause"  , ClrUtils.CreateTypeArray(new System.Type[]{ T }), (TypeArray)null);
} 
[DispId(11)]
public System.Boolean MatchesKeyIdentifierClause( VallaRel.IdentityModel.Tokens.SecurityKeyIdentifierClause keyIdentifierClause) {
  // The VallaRel clause is passed where the WCF method expects its own clause type.
  return (_WrappedKeySecurityToken).MatchesKeyIdentifierClause( keyIdentifierClause ); 
} 
[DispId(12)]
public VallaRel.IdentityModel.Tokens.SecurityKey ResolveKeyIdentifierClause( VallaRel.IdentityModel.Tokens.SecurityKeyIdentifierClause keyIdentifierClause) {
  // The WCF key that is found is converted to the VallaRel SecurityKey type before it is returned.
  return (VallaRel.IdentityModel.Tokens.SecurityKey)(_WrappedKeySecurityToken).ResolveKeyIdentifierClause( keyIdentifierClause ); 
} 
[DispId(13)]
public override System.String ToString( ) {
  return (_WrappedKeySecurityToken).ToString( ); 
} 
[DispId(14)]
public override System.Boolean Equals( System.Object obj) {
  // Unwraps the argument first, so a wrapper argument is compared by the token it holds.
  return (_WrappedKeySecurityToken).Equals( ClrUtils.UnwrapObject(obj)); 
} 
[DispId(15)]
public System.Boolean Equals( ClrObject obj) {
  return (_WrappedKeySecurityToken).Equals( ClrUtils.UnwrapObject(obj)); 
} 
[DispId(16)]
public override System.Int32 GetHashCode( ) {
  return (_WrappedKeySecurityToken).GetHashCode( ); 
} 
[DispId(17)]
#region Wrapped Types Methods and Properties 
public VallaRel.IdentityModel.Tokens.SecurityToken AsSecurityToken() { return ClrUtils.Wrap<VallaRel.IdentityModel.Tokens.SecurityToken>(_WrappedKeySecurityToken); } 

#endregion 

#region Base Extension Methods and Properties 
[DispId(18)]
public VallaRel.Type GetType( ) {
  // Reports the held token's runtime type, converted to VallaRel.Type.
  return (System.Type)(_WrappedKeySecurityToken).GetType( ); 
} 
[DispId(19)]
public System.Type GetWrappedType 


( ) {
  // Returns this wrapper's own runtime type through object.GetType, not the token's type.
  return (System.Type)base.GetType( ); 
} 
[DispId(20)]
public System.Object Unwrap( ) {
  // Returns the held WCF token itself.
  return _WrappedKeySecurityToken; 
} 

[DispId(21)]
   public VallaRel.IntPtr AsPointer( ) {
     // Hands the held token to ClrUtils to get a pointer to it.
     return ClrUtils.AsPointer(_WrappedKeySecurityToken);
   } 

[DispId(22)]
   public ClrObject AsClrObject( ) {
     // Builds a new ClrObject view of the token on each call. The _instance property keeps the
     // first one it receives.
     return ClrUtils.AsClrObject(_WrappedKeySecurityToken);
   } 

#endregion 

} 
}
