/*
 * Wraps three framework objects (a Windows identity, a channel binding handle and a web request's
 * unvalidated values) in classes that forward each property and method to one held instance. Every
 * public property and method carries a dispatch id, numbered from zero within its class, for
 * late-bound callers. Each wrapper is either built around an existing framework object or builds
 * one from the same arguments, and implicit conversions move values between the wrapper, the
 * framework type and ClrObject, mapping null to null in every direction. Results coming out are
 * cast or passed to ClrUtils.Wrap, and wrapper arguments going in are unwrapped with
 * ClrUtils.UnwrapObject or cast before the framework member runs. The held instance is assigned
 * only in the constructor, so a wrapper stays bound to one object for its lifetime.
 */
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Drawing;
using System.IO;
using System.Management.Instrumentation;
using System.Net.Http;
using System.Net.Mail;
using System.ServiceProcess;
using System.Speech.Synthesis;
using System.Speech.Synthesis.TtsEngine;
using System.Windows.Forms;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Xml.Serialization.Configuration;
using System.Xml.XPath;
#pragma warning disable 0067

namespace VallaRel.Security.Principal {
  /// <summary>
  /// Exposes a framework Windows identity, including its claims members, through a wrapper whose
  /// members all forward to the single identity held in _WindowsIdentity.
  /// </summary>
  public class WindowsIdentity : IClrObject {
    /// <summary>
    /// Every forwarding member dereferences this field without a check, so a wrapper is only usable
    /// when built around a non-null identity; the implicit conversions avoid that case by returning
    /// null instead of wrapping null.
    /// </summary>
    private System.Security.Principal.WindowsIdentity _WindowsIdentity = null;
    /// <summary>
    /// Cache behind _instance; stays null until that property is first read.
    /// </summary>
    private ClrObject _Instance = null;
    /// <summary>
    /// Stores the given identity as is; all other constructors end here after building or
    /// unwrapping a framework identity.
    /// </summary>
    public WindowsIdentity(System.Security.Principal.WindowsIdentity windowsIdentity) {
      this._WindowsIdentity = windowsIdentity;
    }/*PassThruConstructor*/

    /// <summary>
    /// Each constructor from here on first builds a framework identity from the same arguments and
    /// then chains to the storing constructor, so any exception from the framework constructor
    /// surfaces before a wrapper exists.
    /// </summary>
    public WindowsIdentity(IntPtr userToken):this(new System.Security.Principal.WindowsIdentity(userToken)) { return; }

    public WindowsIdentity(IntPtr userToken,string type):this(new System.Security.Principal.WindowsIdentity(userToken,type)) { return; }

    public WindowsIdentity(IntPtr userToken,string type,System.Security.Principal.WindowsAccountType acctType):this(new System.Security.Principal.WindowsIdentity(userToken,type,acctType)) { return; }

    public WindowsIdentity(IntPtr userToken,string type,System.Security.Principal.WindowsAccountType acctType,bool isAuthenticated):this(new System.Security.Principal.WindowsIdentity(userToken,type,acctType,isAuthenticated)) { return; }

    public WindowsIdentity(string sUserPrincipalName):this(new System.Security.Principal.WindowsIdentity(sUserPrincipalName)) { return; }

    public WindowsIdentity(string sUserPrincipalName,string type):this(new System.Security.Principal.WindowsIdentity(sUserPrincipalName,type)) { return; }

    /// <summary>
    /// The wrapper-typed serialization arguments are cast to their framework types, so this depends
    /// on the conversions those VallaRel types provide.
    /// </summary>
    public WindowsIdentity(VallaRel.Runtime.Serialization.SerializationInfo info,VallaRel.Runtime.Serialization.StreamingContext context):this(new System.Security.Principal.WindowsIdentity((System.Runtime.Serialization.SerializationInfo)info,(System.Runtime.Serialization.StreamingContext)context)) { return; }

    /// <summary>
    /// Accepts a claims identity wrapper and extracts its underlying object as a framework
    /// WindowsIdentity, so it only succeeds when that claims identity is in fact a Windows
    /// identity.
    /// </summary>
    public WindowsIdentity(VallaRel.Security.Claims.ClaimsIdentity claimsidentity):this(VallaRel.Common.ClrUtils.UnWrap<System.Security.Principal.WindowsIdentity>(claimsidentity)) { return; }/*unWrapConstructor*/

    public static implicit operator VallaRel.Security.Principal.WindowsIdentity(System.Security.Principal.WindowsIdentity windowsIdentity) {
      // Builds a new wrapper on every conversion, so converting the same identity twice gives two
      // distinct wrappers; they still compare equal through Equals, which unwraps before
      // comparing.
      return windowsIdentity == null?null:new VallaRel.Security.Principal.WindowsIdentity(windowsIdentity);
      }/*PassThruConvertor*/
    public static implicit operator System.Security.Principal.WindowsIdentity(VallaRel.Security.Principal.WindowsIdentity windowsIdentity) {
      // Hands back the exact held instance rather than a copy, so changes made through either side
      // are seen by both.
      return windowsIdentity == null?null:windowsIdentity._WindowsIdentity;
      }/*UnwrapConvertor*/
    public static implicit operator VallaRel.Security.Principal.WindowsIdentity(ClrObject rObject) {
      // Unwraps the ClrObject to a plain object and casts it, so a ClrObject holding anything
      // other than a WindowsIdentity throws InvalidCastException here.
      return rObject == null?null:new VallaRel.Security.Principal.WindowsIdentity((System.Security.Principal.WindowsIdentity)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
      }/*UnwrapConvertor*/
    public static implicit operator ClrObject(VallaRel.Security.Principal.WindowsIdentity windowsIdentity) {
      // Builds a fresh ClrObject from the held identity on each conversion; it does not use the
      // _instance cache.
      return windowsIdentity == null?null:VallaRel.Common.ClrUtils.AsClrObject(windowsIdentity._WindowsIdentity);
      }/*UnwrapConvertorToClrObject*/
    /// <summary>
    /// Computed on first read by AsClrObject and reused afterwards; the cache never needs resetting
    /// because _WindowsIdentity is not reassigned after construction.
    /// </summary>
    internal ClrObject _instance {/* InternalInstanceProperty<Public,Computed> */
      get { return _Instance == null?_Instance = AsClrObject():_Instance; }
      }/*InternalInstanceProperty<Public,Computed>*/

    /// <summary>
    /// Dispatch ids run from 0 upward in declaration order; late-bound callers may bind by these
    /// numbers, so renumbering or inserting members changes what existing callers reach.
    /// </summary>
    [System.Runtime.InteropServices.DispId(0)]
    public string AuthenticationType {/* PassThru<Public,ReadOnly> */
      get { return _WindowsIdentity.AuthenticationType; }
      }/*PassThru<Public,ReadOnly>*/

    [System.Runtime.InteropServices.DispId(1)]
    public System.Security.Principal.TokenImpersonationLevel ImpersonationLevel {/* PassThru<Public,ReadOnly> */
      // The cast is to the same enum type the framework property already returns, so the value
      // passes through unchanged.
      get { return (System.Security.Principal.TokenImpersonationLevel)_WindowsIdentity.ImpersonationLevel; }
      }/*PassThru<Public,ReadOnly>*/

    [System.Runtime.InteropServices.DispId(2)]
    public bool IsAuthenticated {/* PassThru<Public,ReadOnly> */
      get { return _WindowsIdentity.IsAuthenticated; }
      }/*PassThru<Public,ReadOnly>*/

    [System.Runtime.InteropServices.DispId(3)]
    public bool IsGuest {/* PassThru<Public,ReadOnly> */
      get { return _WindowsIdentity.IsGuest; }
      }/*PassThru<Public,ReadOnly>*/

    [System.Runtime.InteropServices.DispId(4)]
    public bool IsSystem {/* PassThru<Public,ReadOnly> */
      get { return _WindowsIdentity.IsSystem; }
      }/*PassThru<Public,ReadOnly>*/

    [System.Runtime.InteropServices.DispId(5)]
    public bool IsAnonymous {/* PassThru<Public,ReadOnly> */
      get { return _WindowsIdentity.IsAnonymous; }
      }/*PassThru<Public,ReadOnly>*/

    [System.Runtime.InteropServices.DispId(6)]
    public string Name {/* PassThru<Public,ReadOnly> */
      get { return _WindowsIdentity.Name; }
      }/*PassThru<Public,ReadOnly>*/

    [System.Runtime.InteropServices.DispId(7)]
    public SecurityIdentifier Owner {/* PassThru<Public,ReadOnly> */
      // SecurityIdentifier is unqualified and System.Security.Principal is not imported, so the
      // name resolves through the enclosing VallaRel namespaces and the cast converts the
      // framework value into that type.
      get { return (SecurityIdentifier)_WindowsIdentity.Owner; }
      }/*PassThru<Public,ReadOnly>*/

    [System.Runtime.InteropServices.DispId(8)]
    public SecurityIdentifier User {/* PassThru<Public,ReadOnly> */
      get { return (SecurityIdentifier)_WindowsIdentity.User; }
      }/*PassThru<Public,ReadOnly>*/

    [System.Runtime.InteropServices.DispId(9)]
    public IdentityReferenceCollection Groups {/* PassThru<Public,ReadOnly> */
      // Same pattern as Owner: the framework group collection is converted to the
      // IdentityReferenceCollection type visible from this namespace.
      get { return (IdentityReferenceCollection)_WindowsIdentity.Groups; }
      }/*PassThru<Public,ReadOnly>*/

    [System.Runtime.InteropServices.DispId(10)]
    public IntPtr Token {/* PassThru<Public,ReadOnly> */
      // Returns the raw token handle owned by the framework identity; it remains valid only while
      // that identity is not disposed.
      get { return (IntPtr)_WindowsIdentity.Token; }
      }/*PassThru<Public,ReadOnly>*/

    [System.Runtime.InteropServices.DispId(11)]
    public VallaRel.Collections.Generic.GenericIEnumerable UserClaims {/* LunaticATGenericProperty<Public,ReadOnly,IEnumerable`1,GenericIEnumerable> */
      // Wraps the framework claim sequence in a new GenericIEnumerable on every read, so two reads
      // give two wrapper objects over the framework's results.
      get { return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerable>(_WindowsIdentity.UserClaims); }
      }/*LunaticATGenericProperty<Public,ReadOnly,IEnumerable`1,GenericIEnumerable>*/

    [System.Runtime.InteropServices.DispId(12)]
    public VallaRel.Collections.Generic.GenericIEnumerable DeviceClaims {/* LunaticATGenericProperty<Public,ReadOnly,IEnumerable`1,GenericIEnumerable> */
      get { return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerable>(_WindowsIdentity.DeviceClaims); }
      }/*LunaticATGenericProperty<Public,ReadOnly,IEnumerable`1,GenericIEnumerable>*/

    [System.Runtime.InteropServices.DispId(13)]
    public VallaRel.Collections.Generic.GenericIEnumerable Claims {/* LunaticATGenericProperty<Public,ReadOnly,IEnumerable`1,GenericIEnumerable> */
      get { return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerable>(_WindowsIdentity.Claims); }
      }/*LunaticATGenericProperty<Public,ReadOnly,IEnumerable`1,GenericIEnumerable>*/

    [System.Runtime.InteropServices.DispId(14)]
    public VallaRel.Security.Claims.ClaimsIdentity Actor {/* PassThru<Public,ReadWrite> */
      // Both directions rely on conversions between the wrapper and framework ClaimsIdentity
      // types, so reading gives a wrapper and assigning stores the unwrapped framework object.
      get { return (VallaRel.Security.Claims.ClaimsIdentity)_WindowsIdentity.Actor; }
      set { _WindowsIdentity.Actor = (System.Security.Claims.ClaimsIdentity)value; }
      }/*PassThru<Public,ReadWrite>*/

    [System.Runtime.InteropServices.DispId(15)]
    public object BootstrapContext {/* PassThru<Public,ReadWrite> */
      get { return _WindowsIdentity.BootstrapContext; }
      set { _WindowsIdentity.BootstrapContext = value; }
      }/*PassThru<Public,ReadWrite>*/

    [System.Runtime.InteropServices.DispId(16)]
    public ClrObject BootstrapContext_ {/* Untyped<Public,ReadWrite> */
      // Wraps the stored context as a ClrObject on each read, so callers of this form never
      // receive the raw framework object.
      get { return VallaRel.Common.ClrUtils.AsClrObject(_WindowsIdentity.BootstrapContext); }
      // Unwraps before storing, so a value set here reads back through BootstrapContext as the
      // underlying object, not as the ClrObject that was passed in.
      set { _WindowsIdentity.BootstrapContext = VallaRel.Common.ClrUtils.UnwrapObject(value); }
      }/*Untyped<Public,ReadWrite>*/

    [System.Runtime.InteropServices.DispId(17)]
    public string Label {/* PassThru<Public,ReadWrite> */
      get { return _WindowsIdentity.Label; }
      set { _WindowsIdentity.Label = value; }
      }/*PassThru<Public,ReadWrite>*/

    [System.Runtime.InteropServices.DispId(18)]
    public string NameClaimType {/* PassThru<Public,ReadOnly> */
      get { return _WindowsIdentity.NameClaimType; }
      }/*PassThru<Public,ReadOnly>*/

    [System.Runtime.InteropServices.DispId(19)]
    public string RoleClaimType {/* PassThru<Public,ReadOnly> */
      get { return _WindowsIdentity.RoleClaimType; }
      }/*PassThru<Public,ReadOnly>*/

    /// <summary>
    /// Starts impersonation of this identity on the calling thread and returns the framework
    /// context converted to its wrapper; that context must be undone or disposed to revert.
    /// </summary>
    [System.Runtime.InteropServices.DispId(20)]
    public WindowsImpersonationContext Impersonate() {
      return (WindowsImpersonationContext)_WindowsIdentity.Impersonate();
      }/*PassThru<Public>*/

    /// <summary>
    /// Disposes the held framework identity, which releases its token; the wrapper keeps its
    /// reference, so later calls reach a disposed identity.
    /// </summary>
    [System.Runtime.InteropServices.DispId(21)]
    public void Dispose() {
      _WindowsIdentity.Dispose();
      }/*PassThru<Public>*/

    [System.Runtime.InteropServices.DispId(22)]
    public VallaRel.Security.Claims.ClaimsIdentity Clone() {
      return (VallaRel.Security.Claims.ClaimsIdentity)_WindowsIdentity.Clone();
      }/*PassThru<Public>*/

    [System.Runtime.InteropServices.DispId(23)]
    public void AddClaim(VallaRel.Security.Claims.Claim claim) {
      // The wrapper claim is converted to its framework claim before being added to the held
      // identity.
      _WindowsIdentity.AddClaim((System.Security.Claims.Claim)claim);
      return;
      }/*PassThru<Public>*/

    [System.Runtime.InteropServices.DispId(24)]
    public void AddClaims(VallaRel.Collections.Generic.GenericIEnumerable claims) {
      // The argument is unwrapped to a plain object and cast to a sequence of framework claims, so
      // a GenericIEnumerable over any other element type throws InvalidCastException before any
      // claim is added.
      _WindowsIdentity.AddClaims((System.Collections.Generic.IEnumerable<System.Security.Claims.Claim>)VallaRel.Common.ClrUtils.UnwrapObject(claims));
      return;
      }/*PassThru<Public>*/

    [System.Runtime.InteropServices.DispId(25)]
    public bool TryRemoveClaim(VallaRel.Security.Claims.Claim claim) {
      // Returns false rather than throwing when the claim cannot be removed, unlike RemoveClaim
      // below.
      return _WindowsIdentity.TryRemoveClaim((System.Security.Claims.Claim)claim);
      }/*PassThru<Public>*/

    [System.Runtime.InteropServices.DispId(26)]
    public void RemoveClaim(VallaRel.Security.Claims.Claim claim) {
      _WindowsIdentity.RemoveClaim((System.Security.Claims.Claim)claim);
      return;
      }/*PassThru<Public>*/

    [System.Runtime.InteropServices.DispId(27)]
    public VallaRel.Collections.Generic.GenericIEnumerable FindAll(GenericPredicate match) {
      // Builds a framework predicate that, for each claim tested, unwraps match again and calls
      // it; with three claims on the identity, match is unwrapped three times. The unwrapped
      // object must be a Predicate of framework Claim, or the cast fails on the first claim
      // tested.
      return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerable>(_WindowsIdentity.FindAll(new System.Predicate<System.Security.Claims.Claim>(delegate(System.Security.Claims.Claim obj){ return ((System.Predicate<System.Security.Claims.Claim>)VallaRel.Common.ClrUtils.UnwrapObject(match))((System.Security.Claims.Claim)obj); })));
      }/*GenericPredicateIEnumerableMethod<Public>*/

    [System.Runtime.InteropServices.DispId(28)]
    public VallaRel.Collections.Generic.GenericIEnumerable FindAll(string type) {
      // Selects claims by type string inside the framework and wraps the resulting sequence.
      return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerable>(_WindowsIdentity.FindAll(type));
      }/*IEnumerableMethod<Public>*/

    [System.Runtime.InteropServices.DispId(29)]
    public bool HasClaim(GenericPredicate match) {
      // Uses the same per-claim unwrapping as the predicate form of FindAll and returns the
      // framework result directly.
      return _WindowsIdentity.HasClaim(new System.Predicate<System.Security.Claims.Claim>(delegate(System.Security.Claims.Claim obj){ return ((System.Predicate<System.Security.Claims.Claim>)VallaRel.Common.ClrUtils.UnwrapObject(match))((System.Security.Claims.Claim)obj); }));
      }/*PassThru<Public>*/

    [System.Runtime.InteropServices.DispId(30)]
    public bool HasClaim(string type,string value) {
      // Forwards both strings to the framework, which decides how type and value are matched.
      return _WindowsIdentity.HasClaim(type,value);
      }/*PassThru<Public>*/

    [System.Runtime.InteropServices.DispId(31)]
    public VallaRel.Security.Claims.Claim FindFirst(GenericPredicate match) {
      // Same per-claim predicate adapter as FindAll; the first matching framework claim is
      // converted to the wrapper Claim type.
      return (VallaRel.Security.Claims.Claim)_WindowsIdentity.FindFirst(new System.Predicate<System.Security.Claims.Claim>(delegate(System.Security.Claims.Claim obj){ return ((System.Predicate<System.Security.Claims.Claim>)VallaRel.Common.ClrUtils.UnwrapObject(match))((System.Security.Claims.Claim)obj); }));
      }/*GenericPredicatePassThruMethod<Public>*/

    [System.Runtime.InteropServices.DispId(32)]
    public VallaRel.Security.Claims.Claim FindFirst(string type) {
      // Converts the first framework claim of the given type to the wrapper Claim type.
      return (VallaRel.Security.Claims.Claim)_WindowsIdentity.FindFirst(type);
      }/*PassThruMethod<Public>*/

    [System.Runtime.InteropServices.DispId(33)]
    public override string ToString() {
      // Returns the framework identity's text, so a wrapper prints the same as its underlying
      // object.
      return _WindowsIdentity.ToString();
      }/* ObjectMethodOverride<Public> */

    [System.Runtime.InteropServices.DispId(34)]
    public override bool Equals(object obj) {
      // The argument is unwrapped first, so comparing with another wrapper over the same identity,
      // or with that identity's ClrObject, compares the two framework objects.
      return _WindowsIdentity.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
      }/* ObjectMethodOverride<Public> */

    [System.Runtime.InteropServices.DispId(35)]
    public bool Equals(ClrObject obj) {
      // Overload for ClrObject arguments; unwraps in the same way as the object overload.
      return _WindowsIdentity.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
      }/* ObjectMethodOverride<Public> */

    [System.Runtime.InteropServices.DispId(36)]
    public override int GetHashCode() {
      // Uses the held identity's hash so that two wrappers over one identity, which are equal by
      // Equals, also hash alike and can serve as the same dictionary key.
      return _WindowsIdentity.GetHashCode();
      }/* ObjectMethodOverride<Public> */

    [System.Runtime.InteropServices.DispId(37)]
    public VallaRel.Security.Claims.ClaimsIdentity AsClaimsIdentity() {
      // Presents the same held identity through the ClaimsIdentity wrapper type, using
      // ClrUtils.Wrap instead of a conversion operator.
      return VallaRel.Common.ClrUtils.Wrap<VallaRel.Security.Claims.ClaimsIdentity>(_WindowsIdentity);
      }/*CastMethod<Public>*/

    [System.Runtime.InteropServices.DispId(38)]
    public IIdentity AsIIdentity() {
      // Each As method wraps the same held identity under a different interface wrapper type; none
      // of them creates a new framework object.
      return VallaRel.Common.ClrUtils.Wrap<IIdentity>(_WindowsIdentity);
      }/*CastMethodNewInterface<Public>*/

    [System.Runtime.InteropServices.DispId(39)]
    public VallaRel.Runtime.Serialization.ISerializable AsISerializable() {
      return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(_WindowsIdentity);
      }/*CastMethodNewInterface<Public>*/

    [System.Runtime.InteropServices.DispId(40)]
    public VallaRel.Runtime.Serialization.IDeserializationCallback AsIDeserializationCallback() {
      return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.Serialization.IDeserializationCallback>(_WindowsIdentity);
      }/*CastMethodNewInterface<Public>*/

    [System.Runtime.InteropServices.DispId(41)]
    public IDisposable AsIDisposable() {
      return VallaRel.Common.ClrUtils.Wrap<IDisposable>(_WindowsIdentity);
      }/*CastMethodNewInterface<Public>*/

    /// <summary>
    /// Hides object.GetType with new instead of overriding it, so this returns the wrapped
    /// identity's type only when called through a WindowsIdentity-typed reference; through an
    /// object reference the wrapper's own type comes back.
    /// </summary>
    [System.Runtime.InteropServices.DispId(42)]
    public new Type GetType() {
      return (Type)_WindowsIdentity.GetType();
      }/*GetTypeMethod<Public>*/

    [System.Runtime.InteropServices.DispId(43)]
    public Type GetWrappedType() {
      // base.GetType returns this wrapper's own runtime type, not the framework identity's.
      return (Type)base.GetType();
      } /* GetWrappedTypeMethod<Public> */
    [System.Runtime.InteropServices.DispId(44)]
    public object Unwrap() {
      // Returns the held framework identity itself, the same reference the implicit conversion to
      // the framework type gives.
      return _WindowsIdentity;
      }/*UnWrapMethod<Public>*/

    [System.Runtime.InteropServices.DispId(45)]
    public IntPtr AsPointer() {
      // The pointer comes from ClrUtils.AsPointer for the held identity, not for this wrapper.
      return VallaRel.Common.ClrUtils.AsPointer(_WindowsIdentity);
      }/*AsPointerMethod<Public>*/

    [System.Runtime.InteropServices.DispId(46)]
    public ClrObject AsClrObject() {
      // Builds a new ClrObject on every call; _instance is the cached alternative.
      return VallaRel.Common.ClrUtils.AsClrObject(_WindowsIdentity);
      }/*AsClrObjectMethod<Public>*/
    }
  }
namespace VallaRel.Security.Authentication.ExtendedProtection {
  /// <summary>
  /// Exposes a framework channel binding handle through a wrapper whose members all forward to
  /// _ChannelBinding; unlike the identity wrapper, it keeps no cached ClrObject.
  /// </summary>
  public class ChannelBinding : IClrObject {
    /// <summary>
    /// Dereferenced without a check by every forwarding member, so a wrapper is only usable when
    /// built around a non-null binding.
    /// </summary>
    private System.Security.Authentication.ExtendedProtection.ChannelBinding _ChannelBinding = null;
    public ChannelBinding(System.Security.Authentication.ExtendedProtection.ChannelBinding channelBinding) {
      this._ChannelBinding = channelBinding;
    }/*PassThruConstructor*/

    /// <summary>
    /// Extracts the framework object from a safe-handle wrapper and requires it to be a
    /// ChannelBinding, since that framework type derives from SafeHandleZeroOrMinusOneIsInvalid.
    /// </summary>
    public ChannelBinding(VallaRel.Win32.SafeHandles.SafeHandleZeroOrMinusOneIsInvalid safehandlezeroorminusoneisinvalid):this(VallaRel.Common.ClrUtils.UnWrap<System.Security.Authentication.ExtendedProtection.ChannelBinding>(safehandlezeroorminusoneisinvalid)) { return; }/*unWrapConstructor*/

    public static implicit operator VallaRel.Security.Authentication.ExtendedProtection.ChannelBinding(System.Security.Authentication.ExtendedProtection.ChannelBinding channelBinding) {
      // Creates a new wrapper on each conversion; null maps to null.
      return channelBinding == null?null:new VallaRel.Security.Authentication.ExtendedProtection.ChannelBinding(channelBinding);
      }/*PassThruConvertor*/
    public static implicit operator System.Security.Authentication.ExtendedProtection.ChannelBinding(VallaRel.Security.Authentication.ExtendedProtection.ChannelBinding channelBinding) {
      // Hands back the exact held binding, so the wrapper and the framework reference share one
      // handle.
      return channelBinding == null?null:channelBinding._ChannelBinding;
      }/*UnwrapConvertor*/
    public static implicit operator VallaRel.Security.Authentication.ExtendedProtection.ChannelBinding(ClrObject rObject) {
      // Unwraps the ClrObject and casts the result, throwing InvalidCastException when it holds
      // something other than a ChannelBinding.
      return rObject == null?null:new VallaRel.Security.Authentication.ExtendedProtection.ChannelBinding((System.Security.Authentication.ExtendedProtection.ChannelBinding)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
      }/*UnwrapConvertor*/
    public static implicit operator ClrObject(VallaRel.Security.Authentication.ExtendedProtection.ChannelBinding channelBinding) {
      return channelBinding == null?null:VallaRel.Common.ClrUtils.AsClrObject(channelBinding._ChannelBinding);
      }/*UnwrapConvertorToClrObject*/
    [System.Runtime.InteropServices.DispId(0)]
    public int Size {/* PassThru<Public,ReadOnly> */
      // Size of the binding data behind the handle, as reported by the framework object.
      get { return _ChannelBinding.Size; }
      }/*PassThru<Public,ReadOnly>*/

    [System.Runtime.InteropServices.DispId(1)]
    public bool IsInvalid {/* PassThru<Public,ReadOnly> */
      // Reports whether the handle value counts as invalid; for this handle base class zero and
      // minus one count as invalid.
      get { return _ChannelBinding.IsInvalid; }
      }/*PassThru<Public,ReadOnly>*/

    [System.Runtime.InteropServices.DispId(2)]
    public bool IsClosed {/* PassThru<Public,ReadOnly> */
      get { return _ChannelBinding.IsClosed; }
      }/*PassThru<Public,ReadOnly>*/

    [System.Runtime.InteropServices.DispId(3)]
    public IntPtr DangerousGetHandle() {
      return (IntPtr)_ChannelBinding.DangerousGetHandle();
      }/*PassThru<Public>*/

    [System.Runtime.InteropServices.DispId(4)]
    public void Close() {
      _ChannelBinding.Close();
      }/*PassThru<Public>*/

    [System.Runtime.InteropServices.DispId(5)]
    public void Dispose() {
      _ChannelBinding.Dispose();
      }/*PassThru<Public>*/

    [System.Runtime.InteropServices.DispId(6)]
    public void SetHandleAsInvalid() {
      _ChannelBinding.SetHandleAsInvalid();
      }/*PassThru<Public>*/

    [System.Runtime.InteropServices.DispId(7)]
    public void DangerousAddRef(ref bool success) {
      _ChannelBinding.DangerousAddRef(ref success);
      return;
      }/*PassThru<Public>*/

    [System.Runtime.InteropServices.DispId(8)]
    public void DangerousRelease() {
      _ChannelBinding.DangerousRelease();
      }/*PassThru<Public>*/

    [System.Runtime.InteropServices.DispId(9)]
    public override string ToString() {
      return _ChannelBinding.ToString();
      }/* ObjectMethodOverride<Public> */

    [System.Runtime.InteropServices.DispId(10)]
    public override bool Equals(object obj) {
      // Unwraps the argument before comparing, so a wrapper and a ClrObject over the same binding
      // both compare against the held framework object.
      return _ChannelBinding.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
      }/* ObjectMethodOverride<Public> */

    [System.Runtime.InteropServices.DispId(11)]
    public bool Equals(ClrObject obj) {
      return _ChannelBinding.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
      }/* ObjectMethodOverride<Public> */

    [System.Runtime.InteropServices.DispId(12)]
    public override int GetHashCode() {
      // Delegates to the held binding so that hashing agrees with the unwrapping Equals.
      return _ChannelBinding.GetHashCode();
      }/* ObjectMethodOverride<Public> */

    [System.Runtime.InteropServices.DispId(13)]
    public VallaRel.Win32.SafeHandles.SafeHandleZeroOrMinusOneIsInvalid AsSafeHandleZeroOrMinusOneIsInvalid() {
      // Presents the same held handle through the safe-handle wrapper type, the reverse of the
      // unwrapping constructor above.
      return VallaRel.Common.ClrUtils.Wrap<VallaRel.Win32.SafeHandles.SafeHandleZeroOrMinusOneIsInvalid>(_ChannelBinding);
      }/*CastMethod<Public>*/

    [System.Runtime.InteropServices.DispId(14)]
    public IDisposable AsIDisposable() {
      return VallaRel.Common.ClrUtils.Wrap<IDisposable>(_ChannelBinding);
      }/*CastMethodNewInterface<Public>*/

    [System.Runtime.InteropServices.DispId(15)]
    public new Type GetType() {
      // Hides object.GetType with new, so the wrapped binding's type is returned only through a
      // ChannelBinding-typed reference.
      return (Type)_ChannelBinding.GetType();
      }/*GetTypeMethod<Public>*/

    [System.Runtime.InteropServices.DispId(16)]
    public Type GetWrappedType() {
      // Returns this wrapper's own runtime type rather than the framework binding's type.
      return (Type)base.GetType();
      } /* GetWrappedTypeMethod<Public> */
    [System.Runtime.InteropServices.DispId(17)]
    public object Unwrap() {
      // Returns the held framework binding itself.
      return _ChannelBinding;
      }/*UnWrapMethod<Public>*/

    [System.Runtime.InteropServices.DispId(18)]
    public IntPtr AsPointer() {
      return VallaRel.Common.ClrUtils.AsPointer(_ChannelBinding);
      }/*AsPointerMethod<Public>*/

    [System.Runtime.InteropServices.DispId(19)]
    public ClrObject AsClrObject() {
      // Builds a new ClrObject on every call; this class has no cached instance.
      return VallaRel.Common.ClrUtils.AsClrObject(_ChannelBinding);
      }/*AsClrObjectMethod<Public>*/
    }
  }
namespace VallaRel.Web {
  /// <summary>
  /// Exposes a web request's unvalidated values through a wrapper whose members all forward to
  /// _UnvalidatedRequestValuesBase; it has no constructors that build the framework object itself.
  /// </summary>
  public class UnvalidatedRequestValuesBase : IClrObject {
    /// <summary>
    /// Set only by the constructor and dereferenced without a check by every member.
    /// </summary>
    private System.Web.UnvalidatedRequestValuesBase _UnvalidatedRequestValuesBase = null;
    public UnvalidatedRequestValuesBase(System.Web.UnvalidatedRequestValuesBase unvalidatedRequestValuesBase) {
      this._UnvalidatedRequestValuesBase = unvalidatedRequestValuesBase;
    }/*PassThruConstructor*/

    public static implicit operator VallaRel.Web.UnvalidatedRequestValuesBase(System.Web.UnvalidatedRequestValuesBase unvalidatedRequestValuesBase) {
      // Null maps to null; any other value gets a new wrapper per conversion.
      return unvalidatedRequestValuesBase == null?null:new VallaRel.Web.UnvalidatedRequestValuesBase(unvalidatedRequestValuesBase);
      }/*PassThruConvertor*/
    public static implicit operator System.Web.UnvalidatedRequestValuesBase(VallaRel.Web.UnvalidatedRequestValuesBase unvalidatedRequestValuesBase) {
      return unvalidatedRequestValuesBase == null?null:unvalidatedRequestValuesBase._UnvalidatedRequestValuesBase;
      }/*UnwrapConvertor*/
    public static implicit operator VallaRel.Web.UnvalidatedRequestValuesBase(ClrObject rObject) {
      // Throws InvalidCastException when the ClrObject holds something other than an
      // UnvalidatedRequestValuesBase.
      return rObject == null?null:new VallaRel.Web.UnvalidatedRequestValuesBase((System.Web.UnvalidatedRequestValuesBase)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
      }/*UnwrapConvertor*/
    public static implicit operator ClrObject(VallaRel.Web.UnvalidatedRequestValuesBase unvalidatedRequestValuesBase) {
      return unvalidatedRequestValuesBase == null?null:VallaRel.Common.ClrUtils.AsClrObject(unvalidatedRequestValuesBase._UnvalidatedRequestValuesBase);
      }/*UnwrapConvertorToClrObject*/
    [System.Runtime.InteropServices.DispId(0)]
    public VallaRel.Collections.Specialized.NameValueCollection Form {/* LunaticATGenericProperty<Public,ReadOnly,NameValueCollection,NameValueCollection> */
      // The framework collection is converted to the VallaRel NameValueCollection type;
      // QueryString and Headers below follow the same path.
      get { return (VallaRel.Collections.Specialized.NameValueCollection)_UnvalidatedRequestValuesBase.Form; }
      }/*LunaticATGenericProperty<Public,ReadOnly,NameValueCollection,NameValueCollection>*/

    [System.Runtime.InteropServices.DispId(1)]
    public VallaRel.Collections.Specialized.NameValueCollection QueryString {/* LunaticATGenericProperty<Public,ReadOnly,NameValueCollection,NameValueCollection> */
      get { return (VallaRel.Collections.Specialized.NameValueCollection)_UnvalidatedRequestValuesBase.QueryString; }
      }/*LunaticATGenericProperty<Public,ReadOnly,NameValueCollection,NameValueCollection>*/

    [System.Runtime.InteropServices.DispId(2)]
    public VallaRel.Collections.Specialized.NameValueCollection Headers {/* LunaticATGenericProperty<Public,ReadOnly,NameValueCollection,NameValueCollection> */
      get { return (VallaRel.Collections.Specialized.NameValueCollection)_UnvalidatedRequestValuesBase.Headers; }
      }/*LunaticATGenericProperty<Public,ReadOnly,NameValueCollection,NameValueCollection>*/

    [System.Runtime.InteropServices.DispId(3)]
    public HttpCookieCollection Cookies {/* PassThru<Public,ReadOnly> */
      // HttpCookieCollection is unqualified and System.Web is not imported, so it resolves through
      // the VallaRel namespaces and the cast converts the framework collection into that type.
      get { return (HttpCookieCollection)_UnvalidatedRequestValuesBase.Cookies; }
      }/*PassThru<Public,ReadOnly>*/

    [System.Runtime.InteropServices.DispId(4)]
    public HttpFileCollectionBase Files {/* PassThru<Public,ReadOnly> */
      // Converts the framework file collection to the HttpFileCollectionBase type visible from
      // this namespace.
      get { return (HttpFileCollectionBase)_UnvalidatedRequestValuesBase.Files; }
      }/*PassThru<Public,ReadOnly>*/

    [System.Runtime.InteropServices.DispId(5)]
    public string RawUrl {/* PassThru<Public,ReadOnly> */
      get { return _UnvalidatedRequestValuesBase.RawUrl; }
      }/*PassThru<Public,ReadOnly>*/

    [System.Runtime.InteropServices.DispId(6)]
    public string Path {/* PassThru<Public,ReadOnly> */
      get { return _UnvalidatedRequestValuesBase.Path; }
      }/*PassThru<Public,ReadOnly>*/

    [System.Runtime.InteropServices.DispId(7)]
    public string PathInfo {/* PassThru<Public,ReadOnly> */
      get { return _UnvalidatedRequestValuesBase.PathInfo; }
      }/*PassThru<Public,ReadOnly>*/

    /// <summary>
    /// Looks up one named value through the framework indexer and returns it as a string; the
    /// framework decides which request collections are searched.
    /// </summary>
    [System.Runtime.InteropServices.DispId(8)]
    public string this [string field] {/* PassThru<Public,ReadOnly> */
      get { return _UnvalidatedRequestValuesBase[field]; }
      }/*PassThru<Public,ReadOnly>*/

    [System.Runtime.InteropServices.DispId(9)]
    public Uri Url {/* PassThru<Public,ReadOnly> */
      // Passes the request URL through a cast to the Uri type visible from this namespace.
      get { return (Uri)_UnvalidatedRequestValuesBase.Url; }
      }/*PassThru<Public,ReadOnly>*/

    [System.Runtime.InteropServices.DispId(10)]
    public override string ToString() {
      return _UnvalidatedRequestValuesBase.ToString();
      }/* ObjectMethodOverride<Public> */

    [System.Runtime.InteropServices.DispId(11)]
    public override bool Equals(object obj) {
      // Unwraps the argument first, so equality is decided between framework objects rather than
      // wrappers.
      return _UnvalidatedRequestValuesBase.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
      }/* ObjectMethodOverride<Public> */

    [System.Runtime.InteropServices.DispId(12)]
    public bool Equals(ClrObject obj) {
      return _UnvalidatedRequestValuesBase.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
      }/* ObjectMethodOverride<Public> */

    [System.Runtime.InteropServices.DispId(13)]
    public override int GetHashCode() {
      // Delegates to the held object, keeping hashing consistent with the unwrapping Equals.
      return _UnvalidatedRequestValuesBase.GetHashCode();
      }/* ObjectMethodOverride<Public> */

    [System.Runtime.InteropServices.DispId(14)]
    public new Type GetType() {
      // Hides object.GetType with new; only calls through this wrapper type return the framework
      // object's type.
      return (Type)_UnvalidatedRequestValuesBase.GetType();
      }/*GetTypeMethod<Public>*/

    [System.Runtime.InteropServices.DispId(15)]
    public Type GetWrappedType() {
      // Returns the wrapper's own runtime type.
      return (Type)base.GetType();
      } /* GetWrappedTypeMethod<Public> */
    [System.Runtime.InteropServices.DispId(16)]
    public object Unwrap() {
      // Returns the held framework request values object itself.
      return _UnvalidatedRequestValuesBase;
      }/*UnWrapMethod<Public>*/

    [System.Runtime.InteropServices.DispId(17)]
    public IntPtr AsPointer() {
      return VallaRel.Common.ClrUtils.AsPointer(_UnvalidatedRequestValuesBase);
      }/*AsPointerMethod<Public>*/

    [System.Runtime.InteropServices.DispId(18)]
    public ClrObject AsClrObject() {
      // Builds a new ClrObject from the held object on every call.
      return VallaRel.Common.ClrUtils.AsClrObject(_UnvalidatedRequestValuesBase);
      }/*AsClrObjectMethod<Public>*/
    }
  }
#pragma warning restore 0067
