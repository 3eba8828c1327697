/*
 * Exposes a WCF NonDualMessageSecurityOverHttp settings object to ClrObject-based and COM dispatch
 * callers. An instance comes from the default constructor, from an existing WCF object, or from a
 * MessageSecurityOverHttp wrapper. Implicit conversions move between this wrapper, the raw WCF
 * object and a ClrObject, and each maps null to null. Properties read and write straight through
 * to the held object, and members inherited from MessageSecurityOverHttp are reached by casting
 * the field to that base class. Equality and hashing delegate to the held object, so the WCF type
 * decides when two wrappers match.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Runtime.Serialization;
using System.ServiceModel;
using VallaRel.ServiceModel.Security;

namespace VallaRel.ServiceModel
{
    public class NonDualMessageSecurityOverHttp : IClrObject
    {
        /// <summary>
        /// Every member shares this object, so setting a property here changes the same WCF object
        /// that Unwrap returns.
        /// </summary>
        private System.ServiceModel.NonDualMessageSecurityOverHttp _NonDualMessageSecurityOverHttp;
        public NonDualMessageSecurityOverHttp(System.ServiceModel.NonDualMessageSecurityOverHttp nonDualMessageSecurityOverHttp)
        { _NonDualMessageSecurityOverHttp = nonDualMessageSecurityOverHttp; }
        public NonDualMessageSecurityOverHttp()
        { _NonDualMessageSecurityOverHttp = new System.ServiceModel.NonDualMessageSecurityOverHttp(); }
        /// <summary>
        /// Chains to the wrapping constructor, so the new wrapper holds the object that
        /// ClrUtils.UnWrap returns for the passed base-class wrapper, typed as the derived WCF
        /// class.
        /// </summary>
        public NonDualMessageSecurityOverHttp(VallaRel.ServiceModel.MessageSecurityOverHttp messagesecurityoverhttp) : this(ClrUtils.UnWrap<System.ServiceModel.NonDualMessageSecurityOverHttp>(messagesecurityoverhttp))
        { }
        public static implicit operator NonDualMessageSecurityOverHttp(System.ServiceModel.NonDualMessageSecurityOverHttp nonDualMessageSecurityOverHttp)
        {
            if (nonDualMessageSecurityOverHttp != null) return new NonDualMessageSecurityOverHttp(nonDualMessageSecurityOverHttp);
            else return null;
        }
        public static implicit operator System.ServiceModel.NonDualMessageSecurityOverHttp(NonDualMessageSecurityOverHttp nonDualMessageSecurityOverHttp)
        {
            if (nonDualMessageSecurityOverHttp != null) return nonDualMessageSecurityOverHttp._NonDualMessageSecurityOverHttp;
            else return null;
        }
        public static implicit operator NonDualMessageSecurityOverHttp(VallaRel.ClrObject rObject)
        {
            if (rObject != null) return new NonDualMessageSecurityOverHttp((System.ServiceModel.NonDualMessageSecurityOverHttp)ClrUtils.UnwrapObject(rObject));
            else return null;
        }
        public static implicit operator VallaRel.ClrObject(NonDualMessageSecurityOverHttp nonDualMessageSecurityOverHttp)
        {
            if (nonDualMessageSecurityOverHttp != null) return ClrUtils.AsClrObject(nonDualMessageSecurityOverHttp._NonDualMessageSecurityOverHttp);
            else return null;
        }
        /// <summary>
        /// NonDualMessageSecurityOverHttp declares this property itself, so unlike the properties
        /// below it needs no cast to the base class.
        /// </summary>
        [DispId(0)]
        public Boolean EstablishSecurityContext
        {
            get { return _NonDualMessageSecurityOverHttp.EstablishSecurityContext; }
            set { _NonDualMessageSecurityOverHttp.EstablishSecurityContext = value; }
        }
        [DispId(1)]
        public System.ServiceModel.MessageCredentialType ClientCredentialType
        {
            get { return ((System.ServiceModel.MessageSecurityOverHttp)_NonDualMessageSecurityOverHttp).ClientCredentialType; }
            set { ((System.ServiceModel.MessageSecurityOverHttp)_NonDualMessageSecurityOverHttp).ClientCredentialType = value; }
        }
        [DispId(2)]
        public Boolean NegotiateServiceCredential
        {
            get { return ((System.ServiceModel.MessageSecurityOverHttp)_NonDualMessageSecurityOverHttp).NegotiateServiceCredential; }
            set { ((System.ServiceModel.MessageSecurityOverHttp)_NonDualMessageSecurityOverHttp).NegotiateServiceCredential = value; }
        }
        [DispId(3)]
        public SecurityAlgorithmSuite AlgorithmSuite
        {
            // Converts with casts in both directions between this project's SecurityAlgorithmSuite
            // wrapper and the System.ServiceModel.Security type, going through the base-class view
            // of the held object.
            get { return (SecurityAlgorithmSuite)((System.ServiceModel.MessageSecurityOverHttp)_NonDualMessageSecurityOverHttp).AlgorithmSuite; }
            set { ((System.ServiceModel.MessageSecurityOverHttp)_NonDualMessageSecurityOverHttp).AlgorithmSuite = (System.ServiceModel.Security.SecurityAlgorithmSuite)value; }
        }
        [DispId(4)]
        public Boolean ShouldSerializeAlgorithmSuite()
        {
            return ((System.ServiceModel.MessageSecurityOverHttp)_NonDualMessageSecurityOverHttp).ShouldSerializeAlgorithmSuite();
        }
        [DispId(5)]
        public Boolean ShouldSerializeClientCredentialType()
        {
            return ((System.ServiceModel.MessageSecurityOverHttp)_NonDualMessageSecurityOverHttp).ShouldSerializeClientCredentialType();
        }
        [DispId(6)]
        public Boolean ShouldSerializeNegotiateServiceCredential()
        {
            return ((System.ServiceModel.MessageSecurityOverHttp)_NonDualMessageSecurityOverHttp).ShouldSerializeNegotiateServiceCredential();
        }
        [DispId(7)]
        public override String ToString()
        {
            return (((Object)_NonDualMessageSecurityOverHttp)).ToString();
        }
        /// <summary>
        /// Unwraps the argument with ClrUtils.UnwrapObject before comparing, so the test runs
        /// between WCF objects under their own Equals rather than between wrappers.
        /// </summary>
        [DispId(8)]
        public override Boolean Equals([MarshalAs(UnmanagedType.Interface)] Object obj)
        {
            return (((Object)_NonDualMessageSecurityOverHttp)).Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(9)]
        public Boolean Equals(VallaRel.ClrObject obj)
        {
            return (((Object)_NonDualMessageSecurityOverHttp)).Equals(ClrUtils.UnwrapObject(obj));
        }
        /// <summary>
        /// Hashes the held object, which matches Equals comparing held objects.
        /// </summary>
        [DispId(10)]
        public override Int32 GetHashCode()
        {
            return (((Object)_NonDualMessageSecurityOverHttp)).GetHashCode();
        }
        [DispId(11)]
        public MessageSecurityOverHttp AsMessageSecurityOverHttp()
        {
            // Passes the held object to ClrUtils.Wrap to get the base-class wrapper, for callers
            // that expect a MessageSecurityOverHttp.
            return ClrUtils.Wrap<MessageSecurityOverHttp>(_NonDualMessageSecurityOverHttp);
        }
        /// <summary>
        /// Returns the runtime type of the held object, while GetWrappedType returns the type of
        /// this wrapper class.
        /// </summary>
        [DispId(12)]
        public Type GetType()
        {
            return (((Object)_NonDualMessageSecurityOverHttp)).GetType();
        }
        [DispId(13)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        [DispId(14)]
        public Object Unwrap()
        {
            return (Object)_NonDualMessageSecurityOverHttp;
        }
        [DispId(15)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_NonDualMessageSecurityOverHttp);
        }
        [DispId(16)]
        public VallaRel.ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_NonDualMessageSecurityOverHttp);
        }
    }
}
