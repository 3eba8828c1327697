/*
 * Wraps a WCF SspiSecurityToken for callers that use ClrObject handles and dispatch ids.
 * Non-generic members, such as the credential flags, validity times and key lookup, forward
 * directly to the wrapped token and convert arguments and results between wrapper and library
 * types. The generic key-clause methods cannot take a runtime type as a type argument. They
 * therefore go through a ClrObject handle, created on first use and kept in _Instance, and invoke
 * the library method by name. Implicit operators convert to and from the library type and
 * ClrObject, mapping null to null.
 */
using System;
using System.Runtime.InteropServices;
using System.Security.Principal;
using VallaRel.Common;
namespace VallaRel.ServiceModel.Security.Tokens
{
    public class SspiSecurityToken : IClrObject
    {
        private System.ServiceModel.Security.Tokens.SspiSecurityToken _SspiSecurityToken;
        /// <summary>
        /// Cached handle for by-name generic calls; it stays null until the _instance getter first
        /// runs.
        /// </summary>
        private ClrObject _Instance;
        public SspiSecurityToken(System.ServiceModel.Security.Tokens.SspiSecurityToken sspiSecurityToken) {_SspiSecurityToken = sspiSecurityToken;}
        /// <summary>
        /// Builds a token from an impersonation level, an NTLM permission flag and a credential.
        /// The other public constructor takes the credential first, followed by group-extraction
        /// and unauthenticated-caller flags, matching the library's two overloads.
        /// </summary>
        public SspiSecurityToken(TokenImpersonationLevel impersonationLevel, bool allowNtlm, Net.NetworkCredential networkCredential) {_SspiSecurityToken = new System.ServiceModel.Security.Tokens.SspiSecurityToken(impersonationLevel, allowNtlm, (System.Net.NetworkCredential)networkCredential);}
        public SspiSecurityToken(Net.NetworkCredential networkCredential, bool extractGroupsForWindowsAccounts, bool allowUnauthenticatedCallers) {_SspiSecurityToken = new System.ServiceModel.Security.Tokens.SspiSecurityToken((System.Net.NetworkCredential)networkCredential, extractGroupsForWindowsAccounts, allowUnauthenticatedCallers);}
        public SspiSecurityToken(IdentityModel.Tokens.SecurityToken securitytoken) : this(securitytoken.UnWrap<System.ServiceModel.Security.Tokens.SspiSecurityToken>()) {}
        public static implicit operator SspiSecurityToken(System.ServiceModel.Security.Tokens.SspiSecurityToken sspiSecurityToken)
            {return sspiSecurityToken != null? new SspiSecurityToken(sspiSecurityToken) : null;}
        public static implicit operator System.ServiceModel.Security.Tokens.SspiSecurityToken(SspiSecurityToken sspiSecurityToken)
            {return sspiSecurityToken != null? sspiSecurityToken._SspiSecurityToken : null;}
        public static implicit operator SspiSecurityToken(ClrObject rObject)
            {return rObject != null? new SspiSecurityToken((System.ServiceModel.Security.Tokens.SspiSecurityToken)ClrUtils.UnwrapObject(rObject)) : null;}
        public static implicit operator ClrObject(SspiSecurityToken sspiSecurityToken)
            {return sspiSecurityToken != null? sspiSecurityToken._SspiSecurityToken.AsClrObject() : null;}
        /// <summary>
        /// Builds the handle from AsClrObject on first read and returns that same handle
        /// afterwards, so repeated generic calls reuse one handle.
        /// </summary>
        internal ClrObject _instance {
            get {
                if (_Instance == null)
                    {_Instance = AsClrObject();}
                return _Instance;
            }
        }
        [DispId(0)]
        public string Id { get { return _SspiSecurityToken.Id; } }
        [DispId(1)]
        public System.DateTime ValidFrom { get { return _SspiSecurityToken.ValidFrom; } }
        [DispId(2)]
        public System.DateTime ValidTo { get { return _SspiSecurityToken.ValidTo; } }
        [DispId(3)]
        public bool AllowUnauthenticatedCallers { get{ return _SspiSecurityToken.AllowUnauthenticatedCallers; } }
        [DispId(4)]
        public TokenImpersonationLevel ImpersonationLevel { get{ return _SspiSecurityToken.ImpersonationLevel; } }
        [DispId(5)]
        public bool AllowNtlm { get{ return _SspiSecurityToken.AllowNtlm; } }
        [DispId(6)]
        public Net.NetworkCredential NetworkCredential { get{ return (Net.NetworkCredential)_SspiSecurityToken.NetworkCredential; } }
        [DispId(7)]
        public bool ExtractGroupsForWindowsAccounts { get{ return _SspiSecurityToken.ExtractGroupsForWindowsAccounts; } }
        [DispId(8)]
        public Collections.ObjectModel.GenericReadOnlyCollection SecurityKeys { get{ return _SspiSecurityToken.SecurityKeys.Wrap<Collections.ObjectModel.GenericReadOnlyCollection>(); } }
        /// <summary>
        /// T is a runtime type, so the generic method is reached by name. The type becomes a
        /// one-element type array, giving the call CanCreateKeyIdentifierClause&lt;T&gt;() with no
        /// value arguments.
        /// </summary>
        [DispId(9)]
        public bool CanCreateKeyIdentifierClause(Type T) {return _instance.InvokeGenericMethod<bool>("CanCreateKeyIdentifierClause", ClrUtils.CreateTypeArray(new System.Type[]{(System.Type)T}));}
        [DispId(10)]
        public object CreateKeyIdentifierClause(Type T) {return _instance.InvokeGenericMethod<object>("CreateKeyIdentifierClause", ClrUtils.CreateTypeArray(new System.Type[]{(System.Type)T}));}
        /// <summary>
        /// Differs from the previous method only in return type, which C# cannot overload on, hence
        /// the trailing underscore. The extra null TypeArray is passed to the by-name invoker, and
        /// the result comes back as a ClrObject instead of a plain object.
        /// </summary>
        [DispId(11)]
        public ClrObject CreateKeyIdentifierClause_(Type T) {return _instance.InvokeGenericMethod<ClrObject>("CreateKeyIdentifierClause", ClrUtils.CreateTypeArray(new System.Type[]{(System.Type)T}), (TypeArray)null);}
        [DispId(12)]
        public bool MatchesKeyIdentifierClause(IdentityModel.Tokens.SecurityKeyIdentifierClause keyIdentifierClause) {return _SspiSecurityToken.MatchesKeyIdentifierClause((System.IdentityModel.Tokens.SecurityKeyIdentifierClause)keyIdentifierClause);}
        /// <summary>
        /// The clause wrapper is converted to the library clause before the lookup, and the
        /// returned library key is converted back to the SecurityKey wrapper.
        /// </summary>
        [DispId(13)]
        public IdentityModel.Tokens.SecurityKey ResolveKeyIdentifierClause(IdentityModel.Tokens.SecurityKeyIdentifierClause keyIdentifierClause) {return (IdentityModel.Tokens.SecurityKey)_SspiSecurityToken.ResolveKeyIdentifierClause((System.IdentityModel.Tokens.SecurityKeyIdentifierClause)keyIdentifierClause);}
        [DispId(14)]
        public override string ToString() {return _SspiSecurityToken.ToString();}
        [DispId(15)]
        public override bool Equals(object obj) {return _SspiSecurityToken.Equals(ClrUtils.UnwrapObject(obj));}
        [DispId(16)]
        public bool Equals(ClrObject obj) {return _SspiSecurityToken.Equals(ClrUtils.UnwrapObject(obj));}
        [DispId(17)]
        public override int GetHashCode() {return _SspiSecurityToken.GetHashCode();}
        /// <summary>
        /// Returns a general SecurityToken wrapper over the same token, the reverse of the
        /// constructor that takes one.
        /// </summary>
        [DispId(18)]
        public IdentityModel.Tokens.SecurityToken AsSecurityToken() {return _SspiSecurityToken.Wrap<IdentityModel.Tokens.SecurityToken>();}
        [DispId(19)]
        public Type GetType() {return (Type)_SspiSecurityToken.GetType();}
        [DispId(20)]
        public Type GetWrappedType() {return (Type)base.GetType();}
        [DispId(21)]
        public object Unwrap() {return _SspiSecurityToken;}
        [DispId(22)]
        public IntPtr AsPointer() {return ClrUtils.AsPointer(_SspiSecurityToken);}
        [DispId(23)]
        public ClrObject AsClrObject() {return _SspiSecurityToken.AsClrObject();}
    }
}
