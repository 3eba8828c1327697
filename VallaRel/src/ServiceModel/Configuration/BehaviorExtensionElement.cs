/*
 * Exposes a framework behavior extension element to late-bound dispatch clients by holding one
 * reference to it and forwarding its properties and methods to that reference. Implicit
 * conversions carry values between the wrapper, the framework element and ClrObject. Each
 * conversion maps null to null and builds a new wrapper whenever one is needed. The element's
 * place in the type hierarchy is reached through methods rather than inheritance. The constructor
 * taking a ServiceModelExtensionElement wrapper moves down to this type, and
 * AsServiceModelExtensionElement moves back up, both over the same underlying object.
 */
using System;
using System.ServiceModel.Configuration;
using ServiceModelConfigurationElement = VallaRel.ServiceModel.Configuration.ServiceModelConfigurationElement;

namespace VallaRel.ServiceModel.Configuration
{
    /// <summary>
    /// Wraps a framework BehaviorExtensionElement for dispatch clients. Unlike the routing wrapper,
    /// it has no parameterless constructor because the framework type is abstract.
    /// </summary>
    public class BehaviorExtensionElement : IClrObject
    {
        /// <summary>
        /// This is the wrapper's only state. It is assigned in the constructors and never replaced,
        /// so every wrapper made from one element reads and changes that same element.
        /// </summary>
        private System.ServiceModel.Configuration.BehaviorExtensionElement _BehaviorExtensionElement;

        /// <summary>
        /// Takes the element without a null check. A null argument makes later calls throw.
        /// </summary>
        public BehaviorExtensionElement(System.ServiceModel.Configuration.BehaviorExtensionElement behaviorExtensionElement)
        {
            _BehaviorExtensionElement = behaviorExtensionElement;
        }

        /// <summary>
        /// Unwrapping fails unless the given extension element is a BehaviorExtensionElement.
        /// </summary>
        public BehaviorExtensionElement(ServiceModelExtensionElement servicemodelextensionelement) : this(VallaRel.Common.ClrUtils.UnWrap<System.ServiceModel.Configuration.BehaviorExtensionElement>(servicemodelextensionelement))
        {
        }

        /// <summary>
        /// Null maps to null in each conversion.
        /// </summary>
        public static implicit operator BehaviorExtensionElement (System.ServiceModel.Configuration.BehaviorExtensionElement behaviorExtensionElement)
        {
            if (behaviorExtensionElement != null)
                return new BehaviorExtensionElement(behaviorExtensionElement);
            return null;
        }

        /// <summary>
        /// Returns the stored reference itself, so changes made through the result show up through
        /// this wrapper too.
        /// </summary>
        public static implicit operator System.ServiceModel.Configuration.BehaviorExtensionElement(BehaviorExtensionElement behaviorExtensionElement)
        {
            if (behaviorExtensionElement != null)
                return behaviorExtensionElement._BehaviorExtensionElement;
            return null;
        }

        /// <summary>
        /// The cast throws InvalidCastException for ClrObjects of other types.
        /// </summary>
        public static implicit operator BehaviorExtensionElement(ClrObject rObject)
        {
            if (rObject != null)
                return new BehaviorExtensionElement((System.ServiceModel.Configuration.BehaviorExtensionElement)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            return null;
        }

        /// <summary>
        /// The ClrObject is made from the inner element, not from this wrapper, so converting it
        /// back through the operator above yields a new wrapper around the same element.
        /// </summary>
        public static implicit operator ClrObject(BehaviorExtensionElement behaviorExtensionElement)
        {
            if (behaviorExtensionElement != null)
                return VallaRel.Common.ClrUtils.AsClrObject(behaviorExtensionElement._BehaviorExtensionElement);
            return null;
        }

        /// <summary>
        /// Late-bound clients call members by these dispatch ids, so an id must stay with its
        /// member. Ids are not shared across wrapper types: ConfigurationElementName is id 1 here
        /// but id 0 on the ServiceModelExtensionElement wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public Type BehaviorType
        {
            // Unqualified Type resolves to VallaRel.Type, which is found in the enclosing VallaRel
            // namespace before the using directive for System. The framework's System.Type is
            // therefore converted implicitly on each read.
            get { return _BehaviorExtensionElement.BehaviorType;}
        }

        [System.Runtime.InteropServices.DispId(1)]
        public string ConfigurationElementName
        {
            get { return _BehaviorExtensionElement.ConfigurationElementName;}
        }

        [System.Runtime.InteropServices.DispId(2)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAttributes
        {
            // The framework lock collection is converted implicitly to the VallaRel type on every
            // read, and the same holds for the other three lock properties here.
            get {return _BehaviorExtensionElement.LockAttributes;}
        }

        [System.Runtime.InteropServices.DispId(3)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept
        {
            get {return _BehaviorExtensionElement.LockAllAttributesExcept;}
        }

        [System.Runtime.InteropServices.DispId(4)]
        public VallaRel.Configuration.ConfigurationLockCollection LockElements
        {
            get {return _BehaviorExtensionElement.LockElements;}
        }

        [System.Runtime.InteropServices.DispId(5)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept
        {
            get {return _BehaviorExtensionElement.LockAllElementsExcept;}
        }

        [System.Runtime.InteropServices.DispId(6)]
        public bool LockItem
        {
            get {return _BehaviorExtensionElement.LockItem;}
            // Writes straight to the inner element with no check in the wrapper.
            set { _BehaviorExtensionElement.LockItem = value;}
        }

        [System.Runtime.InteropServices.DispId(7)]
        public VallaRel.Configuration.ElementInformation ElementInformation
        {
            get { return _BehaviorExtensionElement.ElementInformation;}
        }

        [System.Runtime.InteropServices.DispId(8)]
        public VallaRel.Configuration.Configuration CurrentConfiguration
        {
            get {return _BehaviorExtensionElement.CurrentConfiguration;}
        }

        /// <summary>
        /// The source is converted implicitly to the framework type before the inner CopyFrom runs.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public void CopyFrom(ServiceModelExtensionElement from)
        {
            // The parameter type is the VallaRel wrapper from this namespace, not the framework
            // class of the same name, because names in the current namespace take precedence over
            // the using directive.
            _BehaviorExtensionElement.CopyFrom(from);
        }

        [System.Runtime.InteropServices.DispId(10)]
        public System.Boolean IsReadOnly()
        {
            return _BehaviorExtensionElement.IsReadOnly();
        }

        /// <summary>
        /// The argument is unwrapped so wrappers compare by their inner element.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public override System.Boolean Equals(System.Object compareTo)
        {
            return _BehaviorExtensionElement.Equals(VallaRel.Common.ClrUtils.UnwrapObject(compareTo));
        }

        [System.Runtime.InteropServices.DispId(12)]
        public System.Boolean Equals(ClrObject compareTo)
        {
            // A ClrObject argument binds to this overload rather than the object one. Both
            // overloads unwrap and compare in the same way.
            return _BehaviorExtensionElement.Equals(VallaRel.Common.ClrUtils.UnwrapObject(compareTo));
        }

        [System.Runtime.InteropServices.DispId(13)]
        public override System.Int32 GetHashCode()
        {
            // Hashes the same object that Equals compares, so this pair stays consistent as long
            // as the inner element's pair does.
            return _BehaviorExtensionElement.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(14)]
        public override string ToString()
        {
            return _BehaviorExtensionElement.ToString();
        }

        /// <summary>
        /// Re-wraps the same instance as its base type. No copy is made.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        public ServiceModelExtensionElement AsServiceModelExtensionElement()
        {
            return VallaRel.Common.ClrUtils.Wrap<ServiceModelExtensionElement>(_BehaviorExtensionElement);
        }

        /// <summary>
        /// This hides object.GetType. GetWrappedType returns the wrapper's type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(16)]
        public VallaRel.Type GetType()
        {
            // The inner System.Type is converted implicitly to VallaRel.Type. When a routing
            // element is held here, this reports the routing type, not the behavior type.
            return _BehaviorExtensionElement.GetType();
        }

        [System.Runtime.InteropServices.DispId(17)]
        public System.Type GetWrappedType()
        {
            // The base qualifier is needed because an unqualified GetType() here would bind to the
            // hiding method above and return the inner type.
            return base.GetType();
        }

        [System.Runtime.InteropServices.DispId(18)]
        public System.Object Unwrap()
        {
            return _BehaviorExtensionElement;
        }

        [System.Runtime.InteropServices.DispId(19)]
        public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_BehaviorExtensionElement);
        }

        [System.Runtime.InteropServices.DispId(20)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_BehaviorExtensionElement);
        }
    }
}
