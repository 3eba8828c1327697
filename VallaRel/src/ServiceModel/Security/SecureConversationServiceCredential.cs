/*
 * Wraps a WCF SecureConversationServiceCredential in a VallaRel object that exposes it through
 * IClrObject and DispId-numbered members, and adds a helper that hands out the
 * SecureConversationVersion values. Every member reads or writes the single wrapped instance, so
 * the wrapper keeps no state of its own. Implicit conversions move between the wrapper, the WCF
 * type and ClrObject, and each maps null to null. The claim-type collection comes back passed
 * through Wrap as a GenericCollection, while the state encoder crosses the boundary through casts
 * in both directions. The helper's properties are instance members that read the static WCF values
 * on every get.
 */
using System;
using VallaRel.Common;
using System.ServiceModel.Security;
using System.ServiceModel;
using VallaRel.Reflection;
namespace VallaRel.ServiceModel.Security
{
    /// <summary>
    /// The class implements only IClrObject, so code that needs the WCF object must go through the
    /// implicit conversion or Unwrap, both of which return the reference held in the field.
    /// Converting from the WCF type builds a new wrapper on each call, so two conversions of one
    /// object give two wrappers that are not reference-equal; Equals and GetHashCode forward to the
    /// wrapped object instead. GetType is declared with new, so it reports the wrapped type only
    /// when called through this class; through an object reference it reports the wrapper class,
    /// which is also what GetWrappedType returns.
    /// </summary>
    public class SecureConversationServiceCredential : IClrObject
    {
        /// <summary>
        /// This field is the wrapper's only state: the constructor sets it, nothing here reassigns
        /// it, and every property, method and conversion reads through it. The constructor stores
        /// whatever it is given, including null, whereas the implicit conversion from the WCF type
        /// checks for null first and returns null instead of a wrapper. Setting
        /// SecurityStateEncoder writes into this same instance, so the change is seen by any other
        /// code holding that WCF object.
        /// </summary>
        private System.ServiceModel.Security.SecureConversationServiceCredential _SecureConversationServiceCredential;

        /// <summary>
        /// See <see cref="System.ServiceModel.Security.SecureConversationServiceCredential"/>.
        /// </summary>
        public SecureConversationServiceCredential(System.ServiceModel.Security.SecureConversationServiceCredential secureConversationServiceCredential) { _SecureConversationServiceCredential = secureConversationServiceCredential; }
        

        /// <summary>
        /// See <see cref="System.ServiceModel.Security.SecureConversationServiceCredential"/>.
        /// </summary>
        public static implicit operator SecureConversationServiceCredential(System.ServiceModel.Security.SecureConversationServiceCredential secureConversationServiceCredential) { if (!ReferenceEquals(secureConversationServiceCredential, null)) return new SecureConversationServiceCredential(secureConversationServiceCredential);  else return null; }


        /// <summary>
        /// See <see cref="System.ServiceModel.Security.SecureConversationServiceCredential"/>.
        /// </summary>
        public static implicit operator System.ServiceModel.Security.SecureConversationServiceCredential(SecureConversationServiceCredential secureConversationServiceCredential) { if (!ReferenceEquals(secureConversationServiceCredential, null)) return secureConversationServiceCredential._SecureConversationServiceCredential;  else return null; }

        /// <summary>
        /// See <see cref="VallaRel.Common.ClrUtils"/>.
        /// </summary>
        public static implicit operator SecureConversationServiceCredential(ClrObject rObject) { if (rObject != null) return new SecureConversationServiceCredential((System.ServiceModel.Security.SecureConversationServiceCredential)ClrUtils.UnwrapObject(rObject));  else return null; }

        /// <summary>
        /// See <see cref="VallaRel.Common.ClrUtils"/>.
        /// </summary>
        public static implicit operator ClrObject(SecureConversationServiceCredential secureConversationServiceCredential) { if (!ReferenceEquals(secureConversationServiceCredential, null)) return ClrUtils.AsClrObject(secureConversationServiceCredential._SecureConversationServiceCredential);  else return null; }
        /// <summary>
        /// See <see cref="System.ServiceModel.Security.SecureConversationServiceCredential.SecurityStateEncoder"/>.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public SecurityStateEncoder SecurityStateEncoder { get { return (SecurityStateEncoder)_SecureConversationServiceCredential.SecurityStateEncoder; } set { _SecureConversationServiceCredential.SecurityStateEncoder = (System.ServiceModel.Security.SecurityStateEncoder)value; } }
        /// <summary>
        /// See <see cref="System.ServiceModel.Security.SecureConversationServiceCredential.SecurityContextClaimTypes"/>.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public VallaRel.Collections.ObjectModel.GenericCollection SecurityContextClaimTypes { get { return _SecureConversationServiceCredential.SecurityContextClaimTypes.Wrap<VallaRel.Collections.ObjectModel.GenericCollection>(); }}
        /// <summary>
        /// See <see cref="Object.ToString"/>.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public override string ToString() { return _SecureConversationServiceCredential.ToString(); }

        /// <summary>
        /// See <see cref="Object.Equals"/>.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public override bool Equals(object obj) { return _SecureConversationServiceCredential.Equals(obj.UnwrapObject()); }


        /// <summary>
        /// See <see cref="Object.Equals"/>.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public bool Equals(ClrObject obj) { return _SecureConversationServiceCredential.Equals(obj.UnwrapObject()); }


        /// <summary>
        /// See <see cref="Object.GetHashCode"/>.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public override int GetHashCode() { return _SecureConversationServiceCredential.GetHashCode(); }


        /// <summary>
        /// Gets the <see cref="System.Type"/> of the wrapped instance.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public new Type GetType() { return _SecureConversationServiceCredential.GetType(); }



        /// <summary>
        /// Gets the <see cref="System.Type"/> of runtime type proxy.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public Type GetWrappedType() { return base.GetType(); }
        /// <summary>
        /// See <see cref="VallaRel.Common.ClrUtils"/>.
        /// </summary>
        /// <returns>Wrapped instance</returns>
        [System.Runtime.InteropServices.DispId(8)]
        public object Unwrap() { return _SecureConversationServiceCredential; }
        /// <summary>
        /// See <see cref="VallaRel.Common.ClrUtils"/>.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public IntPtr AsPointer() { return ClrUtils.AsPointer(_SecureConversationServiceCredential); }
        /// <summary>
        /// See <see cref="VallaRel.Common.ClrUtils"/>.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_SecureConversationServiceCredential); }

    }



/// <summary>
///  See <see cref="System.ServiceModel.Security.SecureConversationVersion"/>.
/// </summary>
public class SecureConversationVersionHelper
{
        /// <summary>
    /// See <see cref="System.ServiceModel.Security.SecureConversationVersion.Default"/>.
    /// </summary>
    [System.Runtime.InteropServices.DispId(0)]
    public SecureConversationVersion Default { get { return System.ServiceModel.Security.SecureConversationVersion.Default; }}
    /// <summary>
    /// See <see cref="System.ServiceModel.Security.SecureConversationVersion.WSSecureConversationFeb2005"/>.
    /// </summary>
    [System.Runtime.InteropServices.DispId(1)]
    public SecureConversationVersion WSSecureConversationFeb2005 { get { return System.ServiceModel.Security.SecureConversationVersion.WSSecureConversationFeb2005; }}
    /// <summary>
    /// See <see cref="System.ServiceModel.Security.SecureConversationVersion.WSSecureConversation13"/>.
    /// </summary>
    [System.Runtime.InteropServices.DispId(2)]
    public SecureConversationVersion WSSecureConversation13 { get { return System.ServiceModel.Security.SecureConversationVersion.WSSecureConversation13; }}}
}
