/*
 * Wraps one WCF SspiSecurityTokenParameters instance so it can be passed around as a ClrObject,
 * with each member given a dispatch id. Every property and method forwards to that single held
 * instance. The constructors either adopt an instance the caller already has or create a new one.
 * The implicit conversions move between the wrapper, the WCF type and ClrObject, and each maps
 * null to null. Equality and hashing are decided by the wrapped object, after the argument has
 * been unwrapped.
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
public class SspiSecurityTokenParameters : IClrObject  {

#region Private AS 
/// <summary>
/// The one instance every member reads and writes. It is set only in the constructors, and the
/// members use it without a null check.
/// </summary>
private System.ServiceModel.Security.Tokens.SspiSecurityTokenParameters _SspiSecurityTokenParameters; 
#endregion
/// <summary>
/// Keeps the caller's instance rather than a copy, so changes made through either reference are
/// seen by both.
/// </summary>
public SspiSecurityTokenParameters( System.ServiceModel.Security.Tokens.SspiSecurityTokenParameters sspiSecurityTokenParameters) 
    { _SspiSecurityTokenParameters = sspiSecurityTokenParameters; } 
/// <summary>
/// Builds a new WCF instance with that type's own defaults.
/// </summary>
public SspiSecurityTokenParameters()
              { _SspiSecurityTokenParameters = new System.ServiceModel.Security.Tokens.SspiSecurityTokenParameters(); 
}
/// <summary>
/// Passes the flag straight to the WCF constructor, which sets RequireCancellation from it.
/// </summary>
public SspiSecurityTokenParameters( bool requireCancellation )  { _SspiSecurityTokenParameters = 
        new System.ServiceModel.Security.Tokens.SspiSecurityTokenParameters(requireCancellation ); 
} 
/// <summary>
/// Turns a base-type parameters wrapper into the SSPI WCF instance through ClrUtils.UnWrap, then
/// hands it to the constructor that adopts an instance.
/// </summary>
public SspiSecurityTokenParameters( SecurityTokenParameters securitytokenparameters) : this(ClrUtils.UnWrap<System.ServiceModel.Security.Tokens.SspiSecurityTokenParameters>(securitytokenparameters)) 
{} 
#region conversions
/// <summary>
/// Each conversion from a WCF instance creates a new wrapper, so converting the same instance twice
/// gives two distinct wrapper objects.
/// </summary>
public static implicit operator  SspiSecurityTokenParameters(System.ServiceModel.Security.Tokens.SspiSecurityTokenParameters sspiSecurityTokenParameters) { return sspiSecurityTokenParameters != null ? new SspiSecurityTokenParameters(sspiSecurityTokenParameters) : null; }
public static implicit operator  System.ServiceModel.Security.Tokens.SspiSecurityTokenParameters(SspiSecurityTokenParameters sspiSecurityTokenParameters) { return sspiSecurityTokenParameters != null ? sspiSecurityTokenParameters._SspiSecurityTokenParameters : null; }
/// <summary>
/// The unwrapped object is cast to the SSPI type, so the cast throws InvalidCastException if the
/// ClrObject holds anything else.
/// </summary>
public static implicit operator  SspiSecurityTokenParameters(ClrObject rObject) { return rObject != null ? new SspiSecurityTokenParameters((System.ServiceModel.Security.Tokens.SspiSecurityTokenParameters)ClrUtils.UnwrapObject(rObject)) : null; }
public static implicit operator  ClrObject(SspiSecurityTokenParameters sspiSecurityTokenParameters) { return sspiSecurityTokenParameters != null ? ClrUtils.AsClrObject(sspiSecurityTokenParameters._SspiSecurityTokenParameters) : null; } 
#endregion

[DispId(0)]
public System.Boolean RequireCancellation {
	// Reads and writes go straight through to the held instance, so the change is visible to every
	// holder of that instance.
	get {   return _SspiSecurityTokenParameters.RequireCancellation; }
	set {  _SspiSecurityTokenParameters.RequireCancellation = value; }
}	
[DispId(1)]
public System.ServiceModel.Security.Tokens.SecurityTokenInclusionMode InclusionMode {
	// Reaches InclusionMode through the base SecurityTokenParameters type. ReferenceStyle and
	// RequireDerivedKeys below are handled the same way.
	get {   return ((System.ServiceModel.Security.Tokens.SecurityTokenParameters)_SspiSecurityTokenParameters).InclusionMode; }
	set {  ((System.ServiceModel.Security.Tokens.SecurityTokenParameters)_SspiSecurityTokenParameters).InclusionMode = value; }
}	
[DispId(2)]
public System.ServiceModel.Security.Tokens.SecurityTokenReferenceStyle ReferenceStyle {
	get {   return ((System.ServiceModel.Security.Tokens.SecurityTokenParameters)_SspiSecurityTokenParameters).ReferenceStyle; }
	set {  ((System.ServiceModel.Security.Tokens.SecurityTokenParameters)_SspiSecurityTokenParameters).ReferenceStyle = value; }
}	
[DispId(3)]
public System.Boolean RequireDerivedKeys {
	get {   return ((System.ServiceModel.Security.Tokens.SecurityTokenParameters)_SspiSecurityTokenParameters).RequireDerivedKeys; }
	set {  ((System.ServiceModel.Security.Tokens.SecurityTokenParameters)_SspiSecurityTokenParameters).RequireDerivedKeys = value; }
}	

[DispId(4)]
public override System.String ToString( ) {
  return ((System.ServiceModel.Security.Tokens.SecurityTokenParameters)_SspiSecurityTokenParameters).ToString( ); 
} 
[DispId(5)]
public SecurityTokenParameters Clone( ) {
  // Returns WCF's Clone result converted to the SecurityTokenParameters wrapper type, so later
  // changes to the clone do not touch this wrapper's instance.
  return (SecurityTokenParameters)((System.ServiceModel.Security.Tokens.SecurityTokenParameters)_SspiSecurityTokenParameters).Clone( ); 
} 
[DispId(6)]
public override System.Boolean Equals( System.Object obj) {
  // Unwraps the argument first, so a wrapper argument is compared by its underlying object rather
  // than by the wrapper itself.
  return ((System.ServiceModel.Security.Tokens.SecurityTokenParameters)_SspiSecurityTokenParameters).Equals( ClrUtils.UnwrapObject(obj));
} 
[DispId(7)]
public System.Boolean Equals( ClrObject obj) {
  return ((System.ServiceModel.Security.Tokens.SecurityTokenParameters)_SspiSecurityTokenParameters).Equals( ClrUtils.UnwrapObject(obj)); 
} 
[DispId(8)]
public override System.Int32 GetHashCode( ) {
  return ((System.ServiceModel.Security.Tokens.SecurityTokenParameters)_SspiSecurityTokenParameters).GetHashCode( ); 
} 
[DispId(9)]
#region Wrapped Types Methods and Properties 
public SecurityTokenParameters AsSecurityTokenParameters() { return ClrUtils.Wrap<SecurityTokenParameters>(_SspiSecurityTokenParameters); } 

#endregion 

#region Base Extension Methods and Properties 
[DispId(10)]
public VallaRel.Type GetType( ) {
  // Reports the runtime type of the held WCF instance, converted to VallaRel.Type.
  return (System.Type)(_SspiSecurityTokenParameters).GetType( ); 
} 
[DispId(11)]
public System.Type GetWrappedType 


( ) {
  // Returns this wrapper's own runtime type through object.GetType, not the type of the held
  // instance.
  return (System.Type)base.GetType( ); 
} 
[DispId(12)]
public System.Object Unwrap( ) {
  // Returns the held instance itself, which is the reverse of the adopting constructor.
  return _SspiSecurityTokenParameters; 
} 

[DispId(13)]
   public VallaRel.IntPtr AsPointer( ) {
     return ClrUtils.AsPointer(_SspiSecurityTokenParameters);
   } 

[DispId(14)]
   public ClrObject AsClrObject( ) {
     return ClrUtils.AsClrObject(_SspiSecurityTokenParameters);
   } 

#endregion 

} 
}
