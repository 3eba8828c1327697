/*
 * Wraps a framework UserNameSecurityTokenParameters for COM and script callers. Each wrapper holds
 * one native object, set by a constructor or an implicit conversion, and every property and method
 * forwards to it, mostly through a cast to the base SecurityTokenParameters type. The conversions
 * pass null through in both directions. AsSecurityTokenParameters gives a second view of the same
 * native object, while Clone returns a separate native copy. Equality and hashing are delegated to
 * the native object after the argument is unwrapped.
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
using  VallaRel.ServiceModel;
using  VallaRel.ServiceProcess;

namespace VallaRel.ServiceModel.Security.Tokens {
/// <summary>
/// Wraps one framework UserNameSecurityTokenParameters; the properties are the ones inherited from
/// SecurityTokenParameters.
/// </summary>
public class UserNameSecurityTokenParameters : IClrObject  {

#region Private AS 
/// <summary>
/// Set only by the constructors and shared with every wrapper or ClrObject made from this one, so
/// all of them see the same settings.
/// </summary>
private System.ServiceModel.Security.Tokens.UserNameSecurityTokenParameters _UserNameSecurityTokenParameters; 
#endregion
/// <summary>
/// Stores the reference without a null check; a null object fails at the first property call.
/// </summary>
public UserNameSecurityTokenParameters( System.ServiceModel.Security.Tokens.UserNameSecurityTokenParameters userNameSecurityTokenParameters) 
    { _UserNameSecurityTokenParameters = userNameSecurityTokenParameters; } 
/// <summary>
/// Creates a fresh native instance owned by this wrapper until it is handed out through a
/// conversion or Unwrap.
/// </summary>
public UserNameSecurityTokenParameters()
              { _UserNameSecurityTokenParameters = new System.ServiceModel.Security.Tokens.UserNameSecurityTokenParameters(); 
}
/// <summary>
/// Unwraps to the user-name type before chaining, so the wrapper must hold user-name parameters.
/// </summary>
public UserNameSecurityTokenParameters( SecurityTokenParameters securitytokenparameters) : this(ClrUtils.UnWrap<System.ServiceModel.Security.Tokens.UserNameSecurityTokenParameters>(securitytokenparameters)) 
{} 
#region conversions
/// <summary>
/// Null maps to null in both directions, so a missing value passes through without an exception.
/// </summary>
public static implicit operator  UserNameSecurityTokenParameters(System.ServiceModel.Security.Tokens.UserNameSecurityTokenParameters userNameSecurityTokenParameters) { return userNameSecurityTokenParameters != null ? new UserNameSecurityTokenParameters(userNameSecurityTokenParameters) : null; }
/// <summary>
/// Hands back the wrapped native object itself, not a copy.
/// </summary>
public static implicit operator  System.ServiceModel.Security.Tokens.UserNameSecurityTokenParameters(UserNameSecurityTokenParameters userNameSecurityTokenParameters) { return userNameSecurityTokenParameters != null ? userNameSecurityTokenParameters._UserNameSecurityTokenParameters : null; }
/// <summary>
/// Throws InvalidCastException when the ClrObject holds another type; a null ClrObject gives null.
/// </summary>
public static implicit operator  UserNameSecurityTokenParameters(ClrObject rObject) { return rObject != null ? new UserNameSecurityTokenParameters((System.ServiceModel.Security.Tokens.UserNameSecurityTokenParameters)ClrUtils.UnwrapObject(rObject)) : null; }
/// <summary>
/// Builds the ClrObject from the native object rather than from this wrapper; a null wrapper gives
/// null.
/// </summary>
public static implicit operator  ClrObject(UserNameSecurityTokenParameters userNameSecurityTokenParameters) { return userNameSecurityTokenParameters != null ? ClrUtils.AsClrObject(userNameSecurityTokenParameters._UserNameSecurityTokenParameters) : null; } 
#endregion

/// <summary>
/// The DispId numbers are fixed in each attribute, so a late-bound caller that reaches members by
/// id depends on them staying as they are.
/// </summary>
[DispId(0)]
public System.ServiceModel.Security.Tokens.SecurityTokenInclusionMode InclusionMode {
	get {   return ((System.ServiceModel.Security.Tokens.SecurityTokenParameters)_UserNameSecurityTokenParameters).InclusionMode; }
	// The setter writes straight to the native object, so every wrapper sharing it sees the new
	// mode.
	set {  ((System.ServiceModel.Security.Tokens.SecurityTokenParameters)_UserNameSecurityTokenParameters).InclusionMode = value; }
}	
[DispId(1)]
public System.ServiceModel.Security.Tokens.SecurityTokenReferenceStyle ReferenceStyle {
	get {   return ((System.ServiceModel.Security.Tokens.SecurityTokenParameters)_UserNameSecurityTokenParameters).ReferenceStyle; }
	set {  ((System.ServiceModel.Security.Tokens.SecurityTokenParameters)_UserNameSecurityTokenParameters).ReferenceStyle = value; }
}	
[DispId(2)]
public System.Boolean RequireDerivedKeys {
	// Same base-type cast as InclusionMode; the flag is read from and stored on the native object.
	get {   return ((System.ServiceModel.Security.Tokens.SecurityTokenParameters)_UserNameSecurityTokenParameters).RequireDerivedKeys; }
	set {  ((System.ServiceModel.Security.Tokens.SecurityTokenParameters)_UserNameSecurityTokenParameters).RequireDerivedKeys = value; }
}	

[DispId(3)]
public SecurityTokenParameters Clone( ) {
  // Returns an independent native copy wrapped as the general SecurityTokenParameters wrapper.
  return (SecurityTokenParameters)((System.ServiceModel.Security.Tokens.SecurityTokenParameters)_UserNameSecurityTokenParameters).Clone( ); 
} 
[DispId(4)]
public override System.String ToString( ) {
  return ((System.ServiceModel.Security.Tokens.SecurityTokenParameters)_UserNameSecurityTokenParameters).ToString( ); 
} 
[DispId(5)]
public override System.Boolean Equals( System.Object obj) {
  // Unwraps the argument so wrappers and native objects compare the same way.
  return ((System.ServiceModel.Security.Tokens.SecurityTokenParameters)_UserNameSecurityTokenParameters).Equals( ClrUtils.UnwrapObject(obj));
} 
[DispId(6)]
public System.Boolean Equals( ClrObject obj) {
  // Same path as Equals(object): the ClrObject is unwrapped and the native Equals decides.
  return ((System.ServiceModel.Security.Tokens.SecurityTokenParameters)_UserNameSecurityTokenParameters).Equals( ClrUtils.UnwrapObject(obj)); 
} 
[DispId(7)]
public override System.Int32 GetHashCode( ) {
  // Native hash, consistent with both Equals overloads, which also defer to the native object.
  return ((System.ServiceModel.Security.Tokens.SecurityTokenParameters)_UserNameSecurityTokenParameters).GetHashCode( ); 
} 
/// <summary>
/// This attribute applies to the AsSecurityTokenParameters method below, since the region directive
/// between them is not code; that method wraps the same native object rather than a copy, so
/// changes through either view are shared.
/// </summary>
[DispId(8)]
#region Wrapped Types Methods and Properties 
public SecurityTokenParameters AsSecurityTokenParameters() { return ClrUtils.Wrap<SecurityTokenParameters>(_UserNameSecurityTokenParameters); } 

#endregion 

#region Base Extension Methods and Properties 
[DispId(9)]
public VallaRel.Type GetType( ) {
  // The runtime type of the wrapped native object, converted to the library's Type on return.
  return (System.Type)(_UserNameSecurityTokenParameters).GetType( ); 
} 
[DispId(10)]
public System.Type GetWrappedType 


( ) {
  // Yields the wrapper class, which is the reverse of what the names suggest.
  return (System.Type)base.GetType( ); 
} 
[DispId(11)]
public System.Object Unwrap( ) {
  // The live native object, so changes made through it show in this wrapper.
  return _UserNameSecurityTokenParameters; 
} 

[DispId(12)]
   public VallaRel.IntPtr AsPointer( ) {
     // Passes the native object, not this wrapper, to ClrUtils.AsPointer.
     return ClrUtils.AsPointer(_UserNameSecurityTokenParameters);
   } 

[DispId(13)]
   public ClrObject AsClrObject( ) {
     return ClrUtils.AsClrObject(_UserNameSecurityTokenParameters);
   } 

#endregion 

} 
}
