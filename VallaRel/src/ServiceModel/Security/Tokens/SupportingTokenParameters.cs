/*
 * Gives COM and script callers a wrapper around one framework SupportingTokenParameters object.
 * Every member forwards to the single native instance kept in the private field, so the wrappers
 * made by the implicit conversions, Unwrap and AsClrObject all share its state. The four token
 * collections are handed out as GenericCollection wrappers over the live native lists. Clone
 * returns a separate native copy. Equality and hashing are decided by the native object after the
 * argument is unwrapped.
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
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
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
using  VallaRel.Runtime.Serialization.Json; 
using  VallaRel.Runtime.Serialization;
using  VallaRel.Security.Principal;
using  VallaRel.ServiceModel.Security;
using  VallaRel.ServiceModel;
using  VallaRel.ServiceProcess;
using  VallaRel.Xml;

using  VallaRel.IdentityModel.Tokens; 

namespace VallaRel.ServiceModel.Security.Tokens {
/// <summary>
/// Wraps one framework SupportingTokenParameters; all state stays on the wrapped instance.
/// </summary>
public class SupportingTokenParameters : IClrObject  {

#region Private AS 
/// <summary>
/// Assigned only in the constructors; the conversions, Unwrap and AsClrObject all hand out this
/// same instance, so a change made through any of them shows here.
/// </summary>
private System.ServiceModel.Security.Tokens.SupportingTokenParameters _SupportingTokenParameters; 
#endregion
/// <summary>
/// Stores the given reference as is; a null argument is accepted here and fails only when a member
/// is first used.
/// </summary>
public SupportingTokenParameters( System.ServiceModel.Security.Tokens.SupportingTokenParameters supportingTokenParameters) 
    { _SupportingTokenParameters = supportingTokenParameters; } 
/// <summary>
/// Builds a new native instance that belongs to this wrapper alone until it is passed out through a
/// conversion or Unwrap.
/// </summary>
public SupportingTokenParameters()
              { _SupportingTokenParameters = new System.ServiceModel.Security.Tokens.SupportingTokenParameters(); 
}
#region conversions
/// <summary>
/// Null maps to null in both directions, so a missing value passes through without an exception.
/// </summary>
public static implicit operator  SupportingTokenParameters(System.ServiceModel.Security.Tokens.SupportingTokenParameters supportingTokenParameters) { return supportingTokenParameters != null ? new SupportingTokenParameters(supportingTokenParameters) : null; }
/// <summary>
/// Returns the wrapped native object itself, not a copy.
/// </summary>
public static implicit operator  System.ServiceModel.Security.Tokens.SupportingTokenParameters(SupportingTokenParameters supportingTokenParameters) { return supportingTokenParameters != null ? supportingTokenParameters._SupportingTokenParameters : null; }
/// <summary>
/// A ClrObject holding any other type makes the cast throw InvalidCastException; a null ClrObject
/// gives null.
/// </summary>
public static implicit operator  SupportingTokenParameters(ClrObject rObject) { return rObject != null ? new SupportingTokenParameters((System.ServiceModel.Security.Tokens.SupportingTokenParameters)ClrUtils.UnwrapObject(rObject)) : null; }
public static implicit operator  ClrObject(SupportingTokenParameters supportingTokenParameters) { return supportingTokenParameters != null ? ClrUtils.AsClrObject(supportingTokenParameters._SupportingTokenParameters) : null; } 
#endregion

[DispId(0)]
public GenericCollection Endorsing {
	// Each read builds a new wrapper around the live native collection, so adds and removes
	// through it change these parameters.
	get {return ClrUtils.Wrap<GenericCollection>(_SupportingTokenParameters.Endorsing) ;
}}	
/// <summary>
/// Same live wrapping as Endorsing, over the signed-endorsing list.
/// </summary>
[DispId(1)]
public GenericCollection SignedEndorsing {
	get {return ClrUtils.Wrap<GenericCollection>(_SupportingTokenParameters.SignedEndorsing) ;
}}	
[DispId(2)]
public GenericCollection Signed {
	get {return ClrUtils.Wrap<GenericCollection>(_SupportingTokenParameters.Signed) ;
}}	
[DispId(3)]
public GenericCollection SignedEncrypted {
	get {return ClrUtils.Wrap<GenericCollection>(_SupportingTokenParameters.SignedEncrypted) ;
}}	

/// <summary>
/// Forwards unchanged; the framework applies the flag to the token parameters held in the four
/// collections.
/// </summary>
[DispId(4)]
public void SetKeyDerivation( System.Boolean requireDerivedKeys) {
  (_SupportingTokenParameters).SetKeyDerivation( requireDerivedKeys ); 
} 
[DispId(5)]
public override System.String ToString( ) {
  return ((System.ServiceModel.Security.Tokens.SupportingTokenParameters)_SupportingTokenParameters).ToString( ); 
} 
[DispId(6)]
public SupportingTokenParameters Clone( ) {
  // The native clone is converted back into a wrapper through the implicit operator, giving a
  // separate copy.
  return (SupportingTokenParameters)(_SupportingTokenParameters).Clone( ); 
} 
[DispId(7)]
public override System.Boolean Equals( System.Object obj) {
  // The argument is unwrapped first, so a wrapper around the same native object counts as equal.
  return ((System.ServiceModel.Security.Tokens.SupportingTokenParameters)_SupportingTokenParameters).Equals( ClrUtils.UnwrapObject(obj));
} 
/// <summary>
/// Takes the same path as Equals(object): the ClrObject is unwrapped and the native Equals decides.
/// </summary>
[DispId(8)]
public System.Boolean Equals( ClrObject obj) {
  return ((System.ServiceModel.Security.Tokens.SupportingTokenParameters)_SupportingTokenParameters).Equals( ClrUtils.UnwrapObject(obj)); 
} 
[DispId(9)]
public override System.Int32 GetHashCode( ) {
  // Native hash, so it stays consistent with both Equals overloads, which also defer to the native
  // object.
  return ((System.ServiceModel.Security.Tokens.SupportingTokenParameters)_SupportingTokenParameters).GetHashCode( ); 
} 


#region Base Extension Methods and Properties 
[DispId(10)]
public VallaRel.Type GetType( ) {
  // The runtime type of the wrapped native object, converted to the library's Type on return.
  return (System.Type)(_SupportingTokenParameters).GetType( ); 
} 
[DispId(11)]
public System.Type GetWrappedType 


( ) {
  // base.GetType gives the runtime type of this wrapper object, not of the object it wraps.
  return (System.Type)base.GetType( ); 
} 
[DispId(12)]
public System.Object Unwrap( ) {
  // The live native object, so changes made through it show in this wrapper.
  return _SupportingTokenParameters; 
} 

[DispId(13)]
   public VallaRel.IntPtr AsPointer( ) {
     return ClrUtils.AsPointer(_SupportingTokenParameters);
   } 

[DispId(14)]
   public ClrObject AsClrObject( ) {
     // Each call asks ClrUtils for a ClrObject over the same native object; it matches the
     // implicit ClrObject conversion apart from that conversion's null check.
     return ClrUtils.AsClrObject(_SupportingTokenParameters);
   } 

#endregion 

} 
}
