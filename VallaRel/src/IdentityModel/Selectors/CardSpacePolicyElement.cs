/*
 * Wraps a framework CardSpacePolicyElement, which holds target and issuer XML, parameter elements,
 * a privacy notice link and version, and a managed-issuer flag. One private field holds the
 * framework object, and each property reads or writes it directly. The single-argument constructor
 * and the implicit conversions attach a wrapper to an existing instance, while the six-argument
 * constructor builds a new one. Conversions to and from ClrObject and the framework type keep null
 * as null.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;
using VallaRel.Xml;

namespace VallaRel.IdentityModel.Selectors {

    /// <summary>
    ///  Represents a CardSpace policy configuration element.
    /// </summary>
    public class CardSpacePolicyElement : IClrObject {
        /// <summary>
        /// The wrapped framework element. It is never null-checked, so a wrapper over null fails
        /// with NullReferenceException on first use.
        /// </summary>
        private global::System.IdentityModel.Selectors.CardSpacePolicyElement _CardSpacePolicyElement;

        /// <summary>
        ///  Constructor for wrapping existing [System.IdentityModel.Selectors.CardSpacePolicyElement] type
        /// </summary>
        public CardSpacePolicyElement(global::System.IdentityModel.Selectors.CardSpacePolicyElement cardSpacePolicyElement) {
            this._CardSpacePolicyElement = cardSpacePolicyElement;
        }

        
        /// <summary>
        ///  Constructor for wrapping new [System.IdentityModel.Selectors.CardSpacePolicyElement] type
        /// </summary>
        public CardSpacePolicyElement(VallaRel.Xml.XmlElement target, VallaRel.Xml.XmlElement issuer, VallaRel.Collections.ObjectModel.GenericCollection parameters, Uri privacyNoticeLink, int privacyNoticeVersion, bool isManagedIssuer) {
            // Each argument is cast to its framework type in the order the framework constructor
            // expects. parameters first passes through ClrUtils.UnwrapObject and is then cast to
            // Collection<XmlElement>, so anything that does not unwrap to that collection throws
            // InvalidCastException. privacyNoticeVersion and isManagedIssuer pass through
            // unchanged.
            this._CardSpacePolicyElement = new global::System.IdentityModel.Selectors.CardSpacePolicyElement(((global::System.Xml.XmlElement)(target)), ((global::System.Xml.XmlElement)(issuer)), ((global::System.Collections.ObjectModel.Collection<global::System.Xml.XmlElement>)(ClrUtils.UnwrapObject(parameters))), ((global::System.Uri)(privacyNoticeLink)), privacyNoticeVersion, isManagedIssuer);
        }

        /// <summary>
        ///  Implicit cast operator to convert from [System.IdentityModel.Selectors.CardSpacePolicyElement] to wrapper class
        /// </summary>
        /// <returns>
        ///  This wrapper object with the encapsulated [System.IdentityModel.Selectors.CardSpacePolicyElement]
        /// </returns>
        public static implicit operator CardSpacePolicyElement(global::System.IdentityModel.Selectors.CardSpacePolicyElement cardSpacePolicyElement) {
            if ((cardSpacePolicyElement != null)) {
                // Null in gives null out. Otherwise each call creates a new wrapper, so repeated
                // conversions of one element give distinct wrappers over the same object.
                return new CardSpacePolicyElement(cardSpacePolicyElement);
            }
            else {
                return null;
            }
        }

        /// <summary>
        ///  Implicit cast operator to convert from this wrapper class to [System.IdentityModel.Selectors.CardSpacePolicyElement]
        /// </summary>
        /// <returns>
        ///  Underlying [System.IdentityModel.Selectors.CardSpacePolicyElement]
        /// </returns>
        public static implicit operator global::System.IdentityModel.Selectors.CardSpacePolicyElement(CardSpacePolicyElement cardSpacePolicyElement) {
            if ((cardSpacePolicyElement != null)) {
                return cardSpacePolicyElement._CardSpacePolicyElement;
            }
            else {
                return null;
            }
        }

        public static implicit operator CardSpacePolicyElement(ClrObject rObject) {
            if ((rObject != null)) {
                // The cast of the unwrapped value throws InvalidCastException if the ClrObject
                // holds some other type.
                return new CardSpacePolicyElement(((global::System.IdentityModel.Selectors.CardSpacePolicyElement)(ClrUtils.UnwrapObject(rObject))));
            }
            else {
                return null;
            }
        }

        public static implicit operator ClrObject(CardSpacePolicyElement cardSpacePolicyElement) {
            if ((cardSpacePolicyElement != null)) {
                return ClrUtils.AsClrObject(cardSpacePolicyElement._CardSpacePolicyElement);
            }
            else {
                return null;
            }
        }

        [DispId(0)]
        public bool IsManagedIssuer {
            get {
                return this._CardSpacePolicyElement.IsManagedIssuer;
            }
            set {
                // Writes go straight to the framework element, so the change is visible through
                // every reference to it, wrapped or not.
                this._CardSpacePolicyElement.IsManagedIssuer = value;
            }
        }

        [DispId(1)]
        public VallaRel.Xml.XmlElement Target {
            get {
                return ((VallaRel.Xml.XmlElement)(this._CardSpacePolicyElement.Target));
            }
            set {
                // On write, a wrapper XmlElement is cast back to the framework XmlElement; on
                // read, the framework value is converted to the wrapper type by a cast.
                this._CardSpacePolicyElement.Target = ((global::System.Xml.XmlElement)(value));
            }
        }

        [DispId(2)]
        public VallaRel.Xml.XmlElement Issuer {
            get {
                return ((VallaRel.Xml.XmlElement)(this._CardSpacePolicyElement.Issuer));
            }
            set {
                this._CardSpacePolicyElement.Issuer = ((global::System.Xml.XmlElement)(value));
            }
        }

        [DispId(3)]
        public VallaRel.Collections.ObjectModel.GenericCollection Parameters {
            get {
                // Parameters has no setter, so its contents are changed through the framework
                // collection. That collection is handed out through ClrUtils.Wrap on each read.
                return ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericCollection>(this._CardSpacePolicyElement.Parameters);
            }
        }

        [DispId(4)]
        public Uri PolicyNoticeLink {
            get {
                return ((Uri)(this._CardSpacePolicyElement.PolicyNoticeLink));
            }
            set {
                this._CardSpacePolicyElement.PolicyNoticeLink = ((global::System.Uri)(value));
            }
        }

        [DispId(5)]
        public int PolicyNoticeVersion {
            get {
                return this._CardSpacePolicyElement.PolicyNoticeVersion;
            }
            set {
                this._CardSpacePolicyElement.PolicyNoticeVersion = value;
            }
        }

        [DispId(6)]
        public override string ToString() {
            return this._CardSpacePolicyElement.ToString();
        }

        [DispId(7)]
        public override bool Equals(object obj) {
            // The argument passes through ClrUtils.UnwrapObject before the framework Equals sees
            // it. GetHashCode also comes from the framework object, so hashing agrees with
            // equality.
            return this._CardSpacePolicyElement.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(8)]
        public bool Equals(ClrObject obj) {
            return this._CardSpacePolicyElement.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(9)]
        public override int GetHashCode() {
            return this._CardSpacePolicyElement.GetHashCode();
        }

        [DispId(10)]
        public Type GetType() {
            // Hides object.GetType and reports the framework element's type.
            return ((Type)(this._CardSpacePolicyElement.GetType()));
        }

        [DispId(11)]
        public Type GetWrappedType() {
            // base.GetType() reaches object.GetType on the wrapper, which the GetType above hides.
            // The result is the wrapper class.
            return ((Type)(base.GetType()));
        }

        [DispId(12)]
        public object Unwrap() {
            // Returns the held framework reference directly, not a copy.
            return this._CardSpacePolicyElement;
        }
        
        [DispId(13)]
        public IntPtr AsPointer() {
            return ClrUtils.AsPointer(this._CardSpacePolicyElement);
        }

        [DispId(14)]
        public ClrObject AsClrObject() {
            return ClrUtils.AsClrObject(this._CardSpacePolicyElement);
        }
    }
}
