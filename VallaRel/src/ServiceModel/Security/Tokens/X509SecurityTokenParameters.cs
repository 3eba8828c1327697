/*
 * Wraps a framework X509SecurityTokenParameters for COM and script callers. Each wrapper holds one
 * native object, set by a constructor or an implicit conversion, and every member forwards to it.
 * X509ReferenceStyle is read directly, while the inclusion mode, reference style and derived-key
 * flag go through a cast to the base SecurityTokenParameters type. The conversions pass null
 * through in both directions. AsSecurityTokenParameters shares the native object, whereas Clone
 * makes a separate copy. Equality and hashing defer to the native object after the argument is
 * unwrapped.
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
/// Wraps one framework X509SecurityTokenParameters; it adds X509ReferenceStyle to the base token
/// settings.
/// </summary>
public class X509SecurityTokenParameters : IClrObject  {

#region Private AS 
/// <summary>
/// Assigned only in the constructors; every conversion, Unwrap and AsClrObject hand out this same
/// instance, so its settings are shared.
/// </summary>
private System.ServiceModel.Security.Tokens.X509SecurityTokenParameters _X509SecurityTokenParameters; 
#endregion
public X509SecurityTokenParameters( System.ServiceModel.Security.Tokens.X509SecurityTokenParameters x509SecurityTokenParameters) 
    { _X509SecurityTokenParameters = x509SecurityTokenParameters; } 
/// <summary>
/// Creates a fresh native instance with the framework's default reference style and inclusion mode.
/// </summary>
public X509SecurityTokenParameters()
              { _X509SecurityTokenParameters = new System.ServiceModel.Security.Tokens.X509SecurityTokenParameters(); 
}
/// <summary>
/// The second overload also sets the inclusion mode at construction, which matches setting
/// InclusionMode afterwards.
/// </summary>
public X509SecurityTokenParameters( System.ServiceModel.Security.Tokens.X509KeyIdentifierClauseType x509ReferenceStyle)  { _X509SecurityTokenParameters = 
        new System.ServiceModel.Security.Tokens.X509SecurityTokenParameters(x509ReferenceStyle ); 
} public X509SecurityTokenParameters( System.ServiceModel.Security.Tokens.X509KeyIdentifierClauseType x509ReferenceStyle, System.ServiceModel.Security.Tokens.SecurityTokenInclusionMode inclusionMode)  { _X509SecurityTokenParameters = 
        new System.ServiceModel.Security.Tokens.X509SecurityTokenParameters(x509ReferenceStyle, inclusionMode ); 
} 
/// <summary>
/// Unwraps to the X509 type before chaining, so the wrapper must hold X509 parameters.
/// </summary>
public X509SecurityTokenParameters( SecurityTokenParameters securitytokenparameters) : this(ClrUtils.UnWrap<System.ServiceModel.Security.Tokens.X509SecurityTokenParameters>(securitytokenparameters)) 
{} 
#region conversions
/// <summary>
/// Null maps to null in both directions, so a missing value passes through without an exception.
/// </summary>
public static implicit operator  X509SecurityTokenParameters(System.ServiceModel.Security.Tokens.X509SecurityTokenParameters x509SecurityTokenParameters) { return x509SecurityTokenParameters != null ? new X509SecurityTokenParameters(x509SecurityTokenParameters) : null; }
/// <summary>
/// Hands back the wrapped native object itself, not a copy.
/// </summary>
public static implicit operator  System.ServiceModel.Security.Tokens.X509SecurityTokenParameters(X509SecurityTokenParameters x509SecurityTokenParameters) { return x509SecurityTokenParameters != null ? x509SecurityTokenParameters._X509SecurityTokenParameters : null; }
/// <summary>
/// The cast throws InvalidCastException for a ClrObject of another type; null gives null.
/// </summary>
public static implicit operator  X509SecurityTokenParameters(ClrObject rObject) { return rObject != null ? new X509SecurityTokenParameters((System.ServiceModel.Security.Tokens.X509SecurityTokenParameters)ClrUtils.UnwrapObject(rObject)) : null; }
/// <summary>
/// Builds the ClrObject over the native object rather than over this wrapper; a null wrapper gives
/// null.
/// </summary>
public static implicit operator  ClrObject(X509SecurityTokenParameters x509SecurityTokenParameters) { return x509SecurityTokenParameters != null ? ClrUtils.AsClrObject(x509SecurityTokenParameters._X509SecurityTokenParameters) : null; } 
#endregion

[DispId(0)]
public System.ServiceModel.Security.Tokens.X509KeyIdentifierClauseType X509ReferenceStyle {
	// Not inherited from the base type, so no cast is needed here.
	get {   return _X509SecurityTokenParameters.X509ReferenceStyle; }
	// Writes straight to the native object, so every wrapper that shares it sees the new style.
	set {  _X509SecurityTokenParameters.X509ReferenceStyle = value; }
}	
[DispId(1)]
public System.ServiceModel.Security.Tokens.SecurityTokenInclusionMode InclusionMode {
	// The cast reaches the base-type member on the same wrapped object.
	get {   return ((System.ServiceModel.Security.Tokens.SecurityTokenParameters)_X509SecurityTokenParameters).InclusionMode; }
	set {  ((System.ServiceModel.Security.Tokens.SecurityTokenParameters)_X509SecurityTokenParameters).InclusionMode = value; }
}	
[DispId(2)]
public System.ServiceModel.Security.Tokens.SecurityTokenReferenceStyle ReferenceStyle {
	// Same base-type cast as InclusionMode; the value lives on the native object.
	get {   return ((System.ServiceModel.Security.Tokens.SecurityTokenParameters)_X509SecurityTokenParameters).ReferenceStyle; }
	set {  ((System.ServiceModel.Security.Tokens.SecurityTokenParameters)_X509SecurityTokenParameters).ReferenceStyle = value; }
}	
[DispId(3)]
public System.Boolean RequireDerivedKeys {
	get {   return ((System.ServiceModel.Security.Tokens.SecurityTokenParameters)_X509SecurityTokenParameters).RequireDerivedKeys; }
	// The setter changes the flag on the shared native object, so other views of it see the
	// change.
	set {  ((System.ServiceModel.Security.Tokens.SecurityTokenParameters)_X509SecurityTokenParameters).RequireDerivedKeys = value; }
}	

[DispId(4)]
public override System.String ToString( ) {
  return ((System.ServiceModel.Security.Tokens.SecurityTokenParameters)_X509SecurityTokenParameters).ToString( ); 
} 
[DispId(5)]
public SecurityTokenParameters Clone( ) {
  // Produces an independent native copy wrapped as general SecurityTokenParameters.
  return (SecurityTokenParameters)((System.ServiceModel.Security.Tokens.SecurityTokenParameters)_X509SecurityTokenParameters).Clone( ); 
} 
[DispId(6)]
public override System.Boolean Equals( System.Object obj) {
  // Unwraps the argument, so equality is decided by the native objects.
  return ((System.ServiceModel.Security.Tokens.SecurityTokenParameters)_X509SecurityTokenParameters).Equals( ClrUtils.UnwrapObject(obj));
} 
[DispId(7)]
public System.Boolean Equals( ClrObject obj) {
  // Same path as Equals(object): the ClrObject is unwrapped and the native Equals decides.
  return ((System.ServiceModel.Security.Tokens.SecurityTokenParameters)_X509SecurityTokenParameters).Equals( ClrUtils.UnwrapObject(obj)); 
} 
[DispId(8)]
public override System.Int32 GetHashCode( ) {
  // Uses the native hash, consistent with the Equals overloads.
  return ((System.ServiceModel.Security.Tokens.SecurityTokenParameters)_X509SecurityTokenParameters).GetHashCode( ); 
} 
/// <summary>
/// This attribute applies to the AsSecurityTokenParameters method below, since the region directive
/// is not code; that method wraps the same native object, unlike Clone, so changes made through
/// either view are shared.
/// </summary>
[DispId(9)]
#region Wrapped Types Methods and Properties 
public SecurityTokenParameters AsSecurityTokenParameters() { return ClrUtils.Wrap<SecurityTokenParameters>(_X509SecurityTokenParameters); } 

#endregion 

#region Base Extension Methods and Properties 
[DispId(10)]
public VallaRel.Type GetType( ) {
  // The runtime type of the wrapped native object, converted to the library's Type on return.
  return (System.Type)(_X509SecurityTokenParameters).GetType( ); 
} 
[DispId(11)]
public System.Type GetWrappedType 


( ) {
  // Returns the wrapper class itself.
  return (System.Type)base.GetType( ); 
} 
[DispId(12)]
public System.Object Unwrap( ) {
  // The live native object, so changes made through it show in this wrapper.
  return _X509SecurityTokenParameters; 
} 

[DispId(13)]
   public VallaRel.IntPtr AsPointer( ) {
     // Passes the native object, not this wrapper, to ClrUtils.AsPointer.
     return ClrUtils.AsPointer(_X509SecurityTokenParameters);
   } 

[DispId(14)]
   public ClrObject AsClrObject( ) {
     // Each call asks ClrUtils for a ClrObject over the same native object; it matches the
     // implicit ClrObject conversion apart from that conversion's null check.
     return ClrUtils.AsClrObject(_X509SecurityTokenParameters);
   } 

#endregion 

} 
}
