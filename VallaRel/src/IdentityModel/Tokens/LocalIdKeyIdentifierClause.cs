/*
 * Wraps a System.IdentityModel.Tokens.LocalIdKeyIdentifierClause in a class that implements
 * IClrObject and marks its public members with COM dispatch IDs, so the clause can be created,
 * inspected and compared through VallaRel's own types. Every constructor ends by storing one inner
 * instance in a private field. Every property and method forwards to that instance, converting
 * VallaRel arguments to System types on the way in and results back on the way out. Four implicit
 * operators move between the wrapper, the raw System object and the generic ClrObject handle, and
 * each maps null to null.
 */
using System;
using VallaRel.Common;
using VallaRel.IdentityModel.Tokens;
using System.IdentityModel.Tokens;

namespace VallaRel.IdentityModel.Tokens {
    public class LocalIdKeyIdentifierClause : IClrObject {
        /// <summary>
        /// The single wrapped instance that every member reads from or writes to; nothing here
        /// checks it for null, so a wrapper built around null throws NullReferenceException on its
        /// first forwarded member.
        /// </summary>
        private System.IdentityModel.Tokens.LocalIdKeyIdentifierClause _LocalIdKeyIdentifierClause;
        
        /// <summary>
        /// Stores the given object as is, so changes made through this wrapper, such as setting Id,
        /// are seen by anything else holding the same System clause.
        /// </summary>
        public LocalIdKeyIdentifierClause(System.IdentityModel.Tokens.LocalIdKeyIdentifierClause localIdKeyIdentifierClause) {
            _LocalIdKeyIdentifierClause = localIdKeyIdentifierClause;
        }
        
        public LocalIdKeyIdentifierClause(string localId) {
            _LocalIdKeyIdentifierClause = new System.IdentityModel.Tokens.LocalIdKeyIdentifierClause(localId);
        }
        
        public LocalIdKeyIdentifierClause(string localId, Type ownerType) {
            _LocalIdKeyIdentifierClause = new System.IdentityModel.Tokens.LocalIdKeyIdentifierClause(localId, (System.Type)ownerType);
        }
        
        /// <summary>
        /// The nonce is converted from ByteArray to byte[] by explicit cast and the owner type to
        /// System.Type before the inner constructor runs; derivationLength is passed on unchanged.
        /// </summary>
        public LocalIdKeyIdentifierClause(string localId, ByteArray derivationNonce, int derivationLength, Type ownerType) {
            _LocalIdKeyIdentifierClause = new System.IdentityModel.Tokens.LocalIdKeyIdentifierClause(localId, (byte[])derivationNonce, derivationLength, (System.Type)ownerType);
        }
        
        /// <summary>
        /// Turns the general clause wrapper into the concrete System clause with
        /// ClrUtils.UnWrap&lt;T&gt;, then chains to the first constructor, which stores whatever
        /// UnWrap returns without a check.
        /// </summary>
        public LocalIdKeyIdentifierClause(SecurityKeyIdentifierClause securitykeyidentifierclause) : this(VallaRel.Common.ClrUtils.UnWrap<System.IdentityModel.Tokens.LocalIdKeyIdentifierClause>(securitykeyidentifierclause)) {
        }
        
        /// <summary>
        /// Each conversion builds a new wrapper, so converting the same System object twice gives
        /// two distinct wrappers; GetHashCode forwards to the inner object, so both report the same
        /// hash.
        /// </summary>
        public static implicit operator LocalIdKeyIdentifierClause(System.IdentityModel.Tokens.LocalIdKeyIdentifierClause localIdKeyIdentifierClause) {
            if ((localIdKeyIdentifierClause != null)) {
                return new LocalIdKeyIdentifierClause(localIdKeyIdentifierClause);
            }
            else {
                return null;
            }
        }
        
        public static implicit operator System.IdentityModel.Tokens.LocalIdKeyIdentifierClause(LocalIdKeyIdentifierClause localIdKeyIdentifierClause) {
            if ((localIdKeyIdentifierClause != null)) {
                return localIdKeyIdentifierClause._LocalIdKeyIdentifierClause;
            }
            else {
                return null;
            }
        }
        
        /// <summary>
        /// The result of UnwrapObject is cast straight to the System clause type, so a ClrObject
        /// holding any other type fails with InvalidCastException, and a null result yields a
        /// wrapper around null.
        /// </summary>
        public static implicit operator LocalIdKeyIdentifierClause(ClrObject rObject) {
            if ((rObject != null)) {
                return new LocalIdKeyIdentifierClause(((System.IdentityModel.Tokens.LocalIdKeyIdentifierClause)(VallaRel.Common.ClrUtils.UnwrapObject(rObject))));
            }
            else {
                return null;
            }
        }
        
        public static implicit operator ClrObject(LocalIdKeyIdentifierClause localIdKeyIdentifierClause) {
            if ((localIdKeyIdentifierClause != null)) {
                return VallaRel.Common.ClrUtils.AsClrObject(localIdKeyIdentifierClause._LocalIdKeyIdentifierClause);
            }
            else {
                return null;
            }
        }
        
        /// <summary>
        /// DispId values run from 0 upward in declaration order; late-bound callers dispatch by
        /// these numbers, so reordering or renumbering members changes what those callers reach.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public string LocalId {
            get {
                return _LocalIdKeyIdentifierClause.LocalId;
            }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public Type OwnerType {
            get {
                return ((Type)(_LocalIdKeyIdentifierClause.OwnerType));
            }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public bool CanCreateKey {
            get {
                return _LocalIdKeyIdentifierClause.CanCreateKey;
            }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public string ClauseType {
            get {
                return _LocalIdKeyIdentifierClause.ClauseType;
            }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public string Id {
            get {
                return _LocalIdKeyIdentifierClause.Id;
            }
            // Writes straight through to the wrapped clause; the wrapper keeps no copy of the id.
            set {
                _LocalIdKeyIdentifierClause.Id = value;
            }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public int DerivationLength {
            get {
                return _LocalIdKeyIdentifierClause.DerivationLength;
            }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public bool Matches(SecurityKeyIdentifierClause keyIdentifierClause) {
            return _LocalIdKeyIdentifierClause.Matches((System.IdentityModel.Tokens.SecurityKeyIdentifierClause)keyIdentifierClause);
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public bool Matches(string localId, Type ownerType) {
            return _LocalIdKeyIdentifierClause.Matches(localId, (System.Type)ownerType);
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public override string ToString() {
            return _LocalIdKeyIdentifierClause.ToString();
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public SecurityKey CreateKey() {
            return ((SecurityKey)(_LocalIdKeyIdentifierClause.CreateKey()));
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public ByteArray GetDerivationNonce() {
            return ((ByteArray)(_LocalIdKeyIdentifierClause.GetDerivationNonce()));
        }
        
        /// <summary>
        /// The argument goes through ClrUtils.UnwrapObject before the inner Equals runs, so the
        /// System clause's own Equals decides the result against whatever that call returns.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public override bool Equals(object obj) {
            return _LocalIdKeyIdentifierClause.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        
        /// <summary>
        /// Overload for ClrObject arguments, taking the same UnwrapObject path as Equals(object).
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public bool Equals(ClrObject obj) {
            return _LocalIdKeyIdentifierClause.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        public override int GetHashCode() {
            return _LocalIdKeyIdentifierClause.GetHashCode();
        }
        
        /// <summary>
        /// Hands the inner object to ClrUtils.Wrap typed as the base SecurityKeyIdentifierClause
        /// wrapper, for callers that take the general clause type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        public SecurityKeyIdentifierClause AsSecurityKeyIdentifierClause() {
            return VallaRel.Common.ClrUtils.Wrap<SecurityKeyIdentifierClause>(_LocalIdKeyIdentifierClause);
        }
        
        /// <summary>
        /// Hides object.GetType with a non-virtual member of the same name and reports the runtime
        /// type of the inner System clause, not of this wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        public Type GetType() {
            return ((Type)(_LocalIdKeyIdentifierClause.GetType()));
        }
        
        /// <summary>
        /// base.GetType() is object.GetType on this wrapper, so this returns the wrapper's own
        /// runtime type, the opposite of GetType above.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        public Type GetWrappedType() {
            return ((Type)(base.GetType()));
        }
        
        /// <summary>
        /// Returns the inner object itself, typed as object, with no conversion.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        public object Unwrap() {
            return _LocalIdKeyIdentifierClause;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        public VallaRel.IntPtr AsPointer() {
            return VallaRel.Common.ClrUtils.AsPointer(_LocalIdKeyIdentifierClause);
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        public ClrObject AsClrObject() {
            return VallaRel.Common.ClrUtils.AsClrObject(_LocalIdKeyIdentifierClause);
        }
    }
}
