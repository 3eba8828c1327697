/*
 * Wraps a WCF System.ServiceModel.Configuration.NonDualMessageSecurityOverHttpElement so it can be
 * handled as a VallaRel.IClrObject. The wrapper holds one framework instance in a private field,
 * and nearly every member reads or writes through it. Implicit conversions move values between the
 * wrapper, the framework type and VallaRel.ClrObject, mapping null to null in each direction.
 * Properties and methods forward straight to the inner element, casting it up to
 * MessageSecurityOverHttpElement or ConfigurationElement to reach inherited members and casting
 * framework results to their VallaRel wrapper types. No state is kept beyond the inner element, so
 * several wrappers over one element all see the same settings.
 */
namespace VallaRel.ServiceModel.Configuration {
    
    
    public class NonDualMessageSecurityOverHttpElement :
            VallaRel.IClrObject {
        
        /// <summary>
        /// The wrapped framework element is assigned once in a constructor and never replaced in
        /// this class. It is shared with any caller that gets it back through the conversion
        /// operator or Unwrap.
        /// </summary>
        private System.ServiceModel.Configuration.NonDualMessageSecurityOverHttpElement _NonDualMessageSecurityOverHttpElement;
        
        /// <summary>
        /// Stores the given instance as is, with no null check. A wrapper built from null holds
        /// null and throws NullReferenceException from any member that uses the field.
        /// </summary>
        public NonDualMessageSecurityOverHttpElement(System.ServiceModel.Configuration.NonDualMessageSecurityOverHttpElement nonDualMessageSecurityOverHttpElement) {
            this._NonDualMessageSecurityOverHttpElement = nonDualMessageSecurityOverHttpElement;
        }
        
        /// <summary>
        /// Creates a fresh framework element with its default settings, so this wrapper is its only
        /// holder until it is converted or unwrapped.
        /// </summary>
        public NonDualMessageSecurityOverHttpElement() {
            this._NonDualMessageSecurityOverHttpElement = new System.ServiceModel.Configuration.NonDualMessageSecurityOverHttpElement();
        }
        
        /// <summary>
        /// Accepts the base-type wrapper, extracts the framework object with ClrUtils.UnWrap and
        /// chains to the first constructor. The extracted object must be a
        /// NonDualMessageSecurityOverHttpElement for the explicit cast to succeed.
        /// </summary>
        public NonDualMessageSecurityOverHttpElement(MessageSecurityOverHttpElement messagesecurityoverhttpelement) : 
                this((System.ServiceModel.Configuration.NonDualMessageSecurityOverHttpElement)VallaRel.Common.ClrUtils.UnWrap<System.ServiceModel.Configuration.NonDualMessageSecurityOverHttpElement>(messagesecurityoverhttpelement)) {
        }
        
        
        /// <summary>
        /// Every conversion from the framework type allocates a new wrapper. Converting the same
        /// element twice therefore yields two distinct wrapper objects, so reference comparison
        /// between wrappers says nothing about whether they share an element.
        /// </summary>
        public static implicit operator NonDualMessageSecurityOverHttpElement(System.ServiceModel.Configuration.NonDualMessageSecurityOverHttpElement nonDualMessageSecurityOverHttpElement) {
            if ((nonDualMessageSecurityOverHttpElement == null)) {
                return null;
            }
            else {
                return new NonDualMessageSecurityOverHttpElement(nonDualMessageSecurityOverHttpElement);
            }
        }
        
        /// <summary>
        /// Hands back the stored instance itself rather than a copy, so changes made through the
        /// returned element show up in this wrapper and the reverse.
        /// </summary>
        public static implicit operator System.ServiceModel.Configuration.NonDualMessageSecurityOverHttpElement(NonDualMessageSecurityOverHttpElement nonDualMessageSecurityOverHttpElement) {
            if ((nonDualMessageSecurityOverHttpElement == null)) {
                return null;
            }
            else {
                return nonDualMessageSecurityOverHttpElement._NonDualMessageSecurityOverHttpElement;
            }
        }
        
        /// <summary>
        /// Goes through ClrUtils.UnwrapObject and then casts. A ClrObject holding some other type
        /// makes the cast throw InvalidCastException.
        /// </summary>
        public static implicit operator NonDualMessageSecurityOverHttpElement(VallaRel.ClrObject rObject) {
            if ((rObject == null)) {
                return null;
            }
            else {
                return new NonDualMessageSecurityOverHttpElement((System.ServiceModel.Configuration.NonDualMessageSecurityOverHttpElement)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            }
        }
        
        /// <summary>
        /// Delegates to ClrUtils.AsClrObject with the inner element, the same call the AsClrObject
        /// method makes. The operator and the method therefore agree for a non-null wrapper.
        /// </summary>
        public static implicit operator VallaRel.ClrObject(NonDualMessageSecurityOverHttpElement nonDualMessageSecurityOverHttpElement) {
            if ((nonDualMessageSecurityOverHttpElement == null)) {
                return null;
            }
            else {
                return VallaRel.Common.ClrUtils.AsClrObject(nonDualMessageSecurityOverHttpElement._NonDualMessageSecurityOverHttpElement);
            }
        }
        
        /// <summary>
        /// The explicit DispId values give late-bound COM callers a fixed ID per member, numbered
        /// here from 0 in declaration order. Changing an existing number breaks callers that stored
        /// it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public bool EstablishSecurityContext {
            get {
                return this._NonDualMessageSecurityOverHttpElement.EstablishSecurityContext;
            }
            set {
                this._NonDualMessageSecurityOverHttpElement.EstablishSecurityContext = value;
            }
        }
        
        /// <summary>
        /// Upcasts to MessageSecurityOverHttpElement only to reach the inherited property. The cast
        /// cannot fail, because the field's declared type derives from it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public System.ServiceModel.MessageCredentialType ClientCredentialType {
            get {
                return ((System.ServiceModel.Configuration.MessageSecurityOverHttpElement)(this._NonDualMessageSecurityOverHttpElement)).ClientCredentialType;
            }
            set {
                ((System.ServiceModel.Configuration.MessageSecurityOverHttpElement)(this._NonDualMessageSecurityOverHttpElement)).ClientCredentialType = value;
            }
        }
        
        [System.Runtime.InteropServices.DispId(2)]
        public bool NegotiateServiceCredential {
            get {
                return ((System.ServiceModel.Configuration.MessageSecurityOverHttpElement)(this._NonDualMessageSecurityOverHttpElement)).NegotiateServiceCredential;
            }
            set {
                ((System.ServiceModel.Configuration.MessageSecurityOverHttpElement)(this._NonDualMessageSecurityOverHttpElement)).NegotiateServiceCredential = value;
            }
        }
        
        /// <summary>
        /// Converts by explicit cast in both directions between the VallaRel and framework
        /// SecurityAlgorithmSuite types. The setter stores the framework suite obtained from the
        /// given wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public VallaRel.ServiceModel.Security.SecurityAlgorithmSuite AlgorithmSuite {
            get {
                return ((VallaRel.ServiceModel.Security.SecurityAlgorithmSuite)(((System.ServiceModel.Configuration.MessageSecurityOverHttpElement)(this._NonDualMessageSecurityOverHttpElement)).AlgorithmSuite));
            }
            set {
                ((System.ServiceModel.Configuration.MessageSecurityOverHttpElement)(this._NonDualMessageSecurityOverHttpElement)).AlgorithmSuite = ((System.ServiceModel.Security.SecurityAlgorithmSuite)(value));
            }
        }
        
        /// <summary>
        /// The four lock collections are read-only properties that cast the framework element's
        /// collections to the VallaRel wrapper type. Entries are changed through the returned
        /// collection, not by assigning a new one.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAttributes {
            get {
                return ((VallaRel.Configuration.ConfigurationLockCollection)(((System.Configuration.ConfigurationElement)(this._NonDualMessageSecurityOverHttpElement)).LockAttributes));
            }
        }
        
        [System.Runtime.InteropServices.DispId(5)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept {
            get {
                return ((VallaRel.Configuration.ConfigurationLockCollection)(((System.Configuration.ConfigurationElement)(this._NonDualMessageSecurityOverHttpElement)).LockAllAttributesExcept));
            }
        }
        
        [System.Runtime.InteropServices.DispId(6)]
        public VallaRel.Configuration.ConfigurationLockCollection LockElements {
            get {
                return ((VallaRel.Configuration.ConfigurationLockCollection)(((System.Configuration.ConfigurationElement)(this._NonDualMessageSecurityOverHttpElement)).LockElements));
            }
        }
        
        [System.Runtime.InteropServices.DispId(7)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept {
            get {
                return ((VallaRel.Configuration.ConfigurationLockCollection)(((System.Configuration.ConfigurationElement)(this._NonDualMessageSecurityOverHttpElement)).LockAllElementsExcept));
            }
        }
        
        /// <summary>
        /// Forwarded to ConfigurationElement, which holds the lock flag for the element as a whole.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public bool LockItem {
            get {
                return ((System.Configuration.ConfigurationElement)(this._NonDualMessageSecurityOverHttpElement)).LockItem;
            }
            set {
                ((System.Configuration.ConfigurationElement)(this._NonDualMessageSecurityOverHttpElement)).LockItem = value;
            }
        }
        
        [System.Runtime.InteropServices.DispId(9)]
        public VallaRel.Configuration.ElementInformation ElementInformation {
            get {
                return ((VallaRel.Configuration.ElementInformation)(((System.Configuration.ConfigurationElement)(this._NonDualMessageSecurityOverHttpElement)).ElementInformation));
            }
        }
        
        [System.Runtime.InteropServices.DispId(10)]
        public VallaRel.Configuration.Configuration CurrentConfiguration {
            get {
                return ((VallaRel.Configuration.Configuration)(((System.Configuration.ConfigurationElement)(this._NonDualMessageSecurityOverHttpElement)).CurrentConfiguration));
            }
        }
        
        /// <summary>
        /// Reports whether the framework element is read-only. The setters above forward without
        /// checking this, so the framework rejects writes to a read-only element.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public bool IsReadOnly() {
            return ((System.Configuration.ConfigurationElement)(this._NonDualMessageSecurityOverHttpElement)).IsReadOnly();
        }
        
        /// <summary>
        /// The argument goes through ClrUtils.UnwrapObject before the inner element's Equals is
        /// called, so the comparison is made at the framework level. GetHashCode also delegates to
        /// the inner element to stay consistent with this.
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        public override bool Equals(object compareTo) {
            return this._NonDualMessageSecurityOverHttpElement.Equals(VallaRel.Common.ClrUtils.UnwrapObject(compareTo));
        }
        
        /// <summary>
        /// Overload for ClrObject arguments, taking the same unwrap-then-compare path as
        /// Equals(object).
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public bool Equals(VallaRel.ClrObject compareTo) {
            return this._NonDualMessageSecurityOverHttpElement.Equals(VallaRel.Common.ClrUtils.UnwrapObject(compareTo));
        }
        
        [System.Runtime.InteropServices.DispId(14)]
        public override int GetHashCode() {
            return this._NonDualMessageSecurityOverHttpElement.GetHashCode();
        }
        
        [System.Runtime.InteropServices.DispId(15)]
        public override string ToString() {
            return this._NonDualMessageSecurityOverHttpElement.ToString();
        }
        
        /// <summary>
        /// Passes the same inner element to ClrUtils.Wrap to view it as the base
        /// MessageSecurityOverHttpElement wrapper type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(16)]
        public MessageSecurityOverHttpElement AsMessageSecurityOverHttpElement() {
            return VallaRel.Common.ClrUtils.Wrap<MessageSecurityOverHttpElement>(this._NonDualMessageSecurityOverHttpElement);
        }
        
        /// <summary>
        /// Hides object.GetType with the new modifier and returns the inner element's runtime type
        /// converted to VallaRel.Type. A call made through an object reference still reaches
        /// object.GetType and gets the wrapper's type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(17)]
        public new VallaRel.Type GetType() {
            return ((System.Type)(this._NonDualMessageSecurityOverHttpElement.GetType()));
        }
        
        /// <summary>
        /// base.GetType here is object.GetType on this wrapper, so it returns the wrapper class's
        /// runtime type. GetType above, by contrast, reports the inner element's type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(18)]
        public System.Type GetWrappedType() {
            return ((System.Type)(base.GetType()));
        }
        
        /// <summary>
        /// Returns the inner element itself, the same instance the conversion to the framework type
        /// gives.
        /// </summary>
        [System.Runtime.InteropServices.DispId(19)]
        public object Unwrap() {
            return this._NonDualMessageSecurityOverHttpElement;
        }
        
        /// <summary>
        /// AsPointer and AsClrObject both pass the inner element, not this wrapper, to ClrUtils.
        /// </summary>
        [System.Runtime.InteropServices.DispId(20)]
        public VallaRel.IntPtr AsPointer() {
            return VallaRel.Common.ClrUtils.AsPointer(this._NonDualMessageSecurityOverHttpElement);
        }
        
        [System.Runtime.InteropServices.DispId(21)]
        public VallaRel.ClrObject AsClrObject() {
            return VallaRel.Common.ClrUtils.AsClrObject(this._NonDualMessageSecurityOverHttpElement);
        }
    }
}
