/*
 * Exposes a WCF privacy notice configuration element to COM callers through a wrapper that keeps
 * one framework element and forwards every property and method call to it. Instances come from the
 * constructors or from implicit conversions out of the framework type or a ClrObject handle, and
 * convert back the same ways, so wrapper and framework element can be passed interchangeably.
 * Because nothing is copied, any setter or CopyFrom call here edits the element that other holders
 * of the same framework object see. Equality, hashing and text all come from that framework
 * element rather than from the wrapper.
 */
using System;
using System.Linq;
using VallaRel.Configuration;
using VallaRel.Common;
using VallaRel.ServiceModel.Channels;

using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.ServiceModel.Configuration;

namespace VallaRel.ServiceModel.Configuration
{
    /// <summary>
    /// Wraps a WCF privacy notice configuration element so COM clients can reach it through fixed
    /// dispatch ids. Every member forwards to the wrapped instance, so edits made here change that
    /// shared element.
    /// </summary>
    public class PrivacyNoticeElement : IClrObject
    {
        /// <summary>
        /// Assigned only in the constructors and never replaced, so a wrapper stays bound to one
        /// framework element for its whole life.
        /// </summary>
        private System.ServiceModel.Configuration.PrivacyNoticeElement _PrivacyNoticeElement;

        public PrivacyNoticeElement(System.ServiceModel.Configuration.PrivacyNoticeElement privacyNoticeElement)
        {
            _PrivacyNoticeElement = privacyNoticeElement;
        }
        public PrivacyNoticeElement()
        {
            // Builds a new framework element with its default URL and version, unattached to any
            // loaded configuration file.
            _PrivacyNoticeElement = new System.ServiceModel.Configuration.PrivacyNoticeElement();
        }
        /// <summary>
        /// Takes a binding element extension wrapper and re-wraps the same underlying object. The
        /// cast inside UnWrap fails if that object is not a privacy notice element.
        /// </summary>
        public PrivacyNoticeElement(BindingElementExtensionElement bindingelementextensionelement)
            : this(bindingelementextensionelement.UnWrap<System.ServiceModel.Configuration.PrivacyNoticeElement>())
        {
        }
        /// <summary>
        /// A null framework element converts to a null wrapper rather than to a wrapper holding
        /// null, so members never run against a missing target.
        /// </summary>
        public static implicit operator PrivacyNoticeElement(System.ServiceModel.Configuration.PrivacyNoticeElement privacyNoticeElement)
        {
            if (privacyNoticeElement != null) {
                return new PrivacyNoticeElement(privacyNoticeElement);
            }
            return null;
        }
        /// <summary>
        /// Hands back the held element itself, not a copy, so changes made through either side
        /// reach the same object.
        /// </summary>
        public static implicit operator System.ServiceModel.Configuration.PrivacyNoticeElement(PrivacyNoticeElement privacyNoticeElement)
        {
            if (privacyNoticeElement != null) {
                return privacyNoticeElement._PrivacyNoticeElement;
            }
            return null;
        }
        /// <summary>
        /// The unwrapped object must be a privacy notice element; any other type throws an invalid
        /// cast exception here.
        /// </summary>
        public static implicit operator PrivacyNoticeElement(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new PrivacyNoticeElement((System.ServiceModel.Configuration.PrivacyNoticeElement)rObject.UnwrapObject());
            }
            return null;
        }
        public static implicit operator ClrObject(PrivacyNoticeElement privacyNoticeElement)
        {
            if (privacyNoticeElement != null)
            {
                // Builds the handle from the framework element, not from this wrapper, so
                // converting it back yields a new wrapper around the same element.
                return privacyNoticeElement._PrivacyNoticeElement.AsClrObject();
            }
            return null;
        }
        /// <summary>
        /// The dispatch ids are the COM-visible contract for this type. Renumbering or reordering
        /// them breaks clients bound by id.
        /// </summary>
        [ DispId(0) ]
        public new global::VallaRel.Uri Url{ 
            // The framework value is converted implicitly into the wrapper type named in the
            // signature; the setter converts the other way before storing.
            get { return _PrivacyNoticeElement.Url; } 
            set { _PrivacyNoticeElement.Url = value; }
        }
        [ DispId(1) ]
        public new int Version{ 
            get { return _PrivacyNoticeElement.Version; } 
            set { _PrivacyNoticeElement.Version = value; }
        }
        [ DispId(2) ]
        public new global::VallaRel.Type BindingElementType{ 
            // Read-only because the framework reports a fixed binding element type for this
            // extension; there is no setter to forward to.
            get { return _PrivacyNoticeElement.BindingElementType; } 
        }
        [ DispId(3) ]
        public new string ConfigurationElementName{ 
            get { return _PrivacyNoticeElement.ConfigurationElementName; } 
        }
        [ DispId(4) ]
        public new global::VallaRel.Configuration.ConfigurationLockCollection LockAttributes{ 
            get { return _PrivacyNoticeElement.LockAttributes; } 
        } 
        [ DispId(5) ]
        public new global::VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept{ 
            get { return _PrivacyNoticeElement.LockAllAttributesExcept; } 
        } 
        [ DispId(6) ]
        public new global::VallaRel.Configuration.ConfigurationLockCollection LockElements{ 
            get { return _PrivacyNoticeElement.LockElements; } 
        } 
        [ DispId(7) ]
        public new global::VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept{ 
            get { return _PrivacyNoticeElement.LockAllElementsExcept; } 
        } 
        [ DispId(8) ]
        public new bool LockItem{ 
            get { return _PrivacyNoticeElement.LockItem; } 
            // Locking is applied by the framework element, which then refuses later changes to the
            // item when its configuration is edited.
            set { _PrivacyNoticeElement.LockItem = value;}
        }
        [ DispId(9) ]
        public new global::VallaRel.Configuration.ElementInformation ElementInformation{ 
            get { return _PrivacyNoticeElement.ElementInformation; } 
        }
        [ DispId(10) ]
        public new global::VallaRel.Configuration.Configuration CurrentConfiguration{ 
            get { return _PrivacyNoticeElement.CurrentConfiguration; } 
        }
        [ DispId(11) ]
        public new void ApplyConfiguration(VallaRel.ServiceModel.Channels.BindingElement bindingElement)
        {
            // The wrapper argument converts implicitly to the framework binding element, and this
            // element's URL and version settings are written onto it.
            _PrivacyNoticeElement.ApplyConfiguration(bindingElement);
        }
        [ DispId(12) ]
        public new void CopyFrom(global::VallaRel.ServiceModel.Configuration.ServiceModelExtensionElement from)
        {
            // Copies settings from the other extension element into this wrapped element,
            // overwriting its current values.
            _PrivacyNoticeElement.CopyFrom(from);
        }
        [ DispId(13) ]
        public new bool IsReadOnly()
        {
            return _PrivacyNoticeElement.IsReadOnly();
        }
        [ DispId(14) ]
        public override bool Equals(object compareTo)
        {
            // Compares the wrapped element with whatever UnwrapObject yields for the argument, so
            // two wrappers around one framework element are equal, following the framework
            // element's Equals rather than wrapper identity.
            return _PrivacyNoticeElement.Equals(compareTo.UnwrapObject());
        }
        [ DispId(15) ]
        public bool Equals(ClrObject compareTo)
        {
            return _PrivacyNoticeElement.Equals(compareTo.UnwrapObject());
        }
        [ DispId(16) ]
        public override int GetHashCode()
        {
            // Forwarded so the hash agrees with the forwarded Equals.
            return _PrivacyNoticeElement.GetHashCode();
        }
        [ DispId(17) ]
        public override string ToString()
        {
            return _PrivacyNoticeElement.ToString();
        }
        [ DispId(18) ]
        public VallaRel.ServiceModel.Configuration.BindingElementExtensionElement AsBindingElementExtensionElement()
        {
            // Re-wraps the same object under the general binding extension wrapper; the
            // constructor taking that wrapper reverses this step.
            return _PrivacyNoticeElement.Wrap<global::VallaRel.ServiceModel.Configuration.BindingElementExtensionElement>();
        }
    
        [ DispId(19) ]
        public global::VallaRel.Type GetType()
        {
            // Reports the framework element's runtime type, not this wrapper's.
            return _PrivacyNoticeElement.GetType();
        }
        [ DispId(20) ]
        public global::VallaRel.Type GetWrappedType()
        {
            // base.GetType() here reports this wrapper class's own runtime type.
            return base.GetType();
        }
        [ DispId(21) ]
        public Object Unwrap()
        {
            // Returns the live framework element, so callers can change it outside the wrapper.
            return _PrivacyNoticeElement;
        }
        [ DispId(22) ]
        public VallaRel.IntPtr AsPointer()
        {
            return _PrivacyNoticeElement.AsPointer();
        }
        [ DispId(23) ]
        public global::VallaRel.ClrObject AsClrObject()
        {
            return _PrivacyNoticeElement.AsClrObject();
        }
    }
}
