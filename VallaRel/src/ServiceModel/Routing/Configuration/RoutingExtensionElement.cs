/*
 * Gives dispatch clients read and write access to a routing extension element through one stored
 * reference, forwarding the four routing settings and the inherited configuration members to it. A
 * wrapper can be built around an existing element, around a new one, or by unwrapping a behavior
 * wrapper. Implicit conversions move between the wrapper, the framework element and ClrObject.
 * AsBehaviorExtensionElement wraps the same element as a behavior wrapper, whose
 * AsServiceModelExtensionElement goes one step further up, so one object can be viewed at each
 * level without copying. Edits made at any of those levels land in that one element.
 */
using System;
using VallaRel.ServiceModel.Configuration;

namespace VallaRel.ServiceModel.Routing.Configuration
{
    /// <summary>
    /// Wraps the routing behavior extension element, which carries the filter table name,
    /// header-only routing, SOAP processing and ordered dispatch flags.
    /// </summary>
    public class RoutingExtensionElement : IClrObject
    {
        /// <summary>
        /// Set once in a constructor and never reassigned, so wrappers made from one element all
        /// share it.
        /// </summary>
        private System.ServiceModel.Routing.Configuration.RoutingExtensionElement _RoutingExtensionElement;

        /// <summary>
        /// Stores the given element as is, with no null check. A null argument makes every later
        /// member throw.
        /// </summary>
        public RoutingExtensionElement(System.ServiceModel.Routing.Configuration.RoutingExtensionElement routingExtensionElement)
        {
            _RoutingExtensionElement = routingExtensionElement;
        }

        /// <summary>
        /// Unlike the other constructors, this one cannot fail on the argument's type, since it
        /// creates the element itself.
        /// </summary>
        public RoutingExtensionElement()
        {
            _RoutingExtensionElement = new System.ServiceModel.Routing.Configuration.RoutingExtensionElement();
        }

        /// <summary>
        /// Unwraps a BehaviorExtensionElement wrapper. This only succeeds when it actually holds a
        /// routing extension element.
        /// </summary>
        public RoutingExtensionElement(VallaRel.ServiceModel.Configuration.BehaviorExtensionElement behaviorextensionelement) : this(VallaRel.Common.ClrUtils.UnWrap<System.ServiceModel.Routing.Configuration.RoutingExtensionElement>(behaviorextensionelement))
        {
        }

        /// <summary>
        /// Null maps to null in all four conversions.
        /// </summary>
        public static implicit operator RoutingExtensionElement (System.ServiceModel.Routing.Configuration.RoutingExtensionElement routingExtensionElement)
        {
            // Each call makes a new wrapper, so wrappers of one element are separate objects that
            // share it.
            if (routingExtensionElement != null)
                return new RoutingExtensionElement(routingExtensionElement);
            return null;
        }

        /// <summary>
        /// Hands back the same inner instance, so changes stay shared.
        /// </summary>
        public static implicit operator System.ServiceModel.Routing.Configuration.RoutingExtensionElement(RoutingExtensionElement routingExtensionElement)
        {
            if (routingExtensionElement != null)
                return routingExtensionElement._RoutingExtensionElement;
            return null;
        }

        /// <summary>
        /// The cast throws if the ClrObject wraps some other element type.
        /// </summary>
        public static implicit operator RoutingExtensionElement(ClrObject rObject)
        {
            if (rObject != null)
                return new RoutingExtensionElement((System.ServiceModel.Routing.Configuration.RoutingExtensionElement)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            return null;
        }

        /// <summary>
        /// The ClrObject holds the inner element, not this wrapper, so converting it back gives a
        /// new wrapper of the same element.
        /// </summary>
        public static implicit operator ClrObject(RoutingExtensionElement routingExtensionElement)
        {
            if (routingExtensionElement != null)
                return VallaRel.Common.ClrUtils.AsClrObject(routingExtensionElement._RoutingExtensionElement);
            return null;
        }

        /// <summary>
        /// Type here also resolves to VallaRel.Type from the enclosing VallaRel namespace, so the
        /// framework's System.Type is converted implicitly on each read.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public Type BehaviorType
        {
            get { return _RoutingExtensionElement.BehaviorType;}
        }

        /// <summary>
        /// The setters on this and the next three properties write straight into the live element.
        /// Whether a change takes effect is left to the configuration system.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public bool RouteOnHeadersOnly
        {
            // Get and set act on the same inner element, so a value set here is what the next get
            // returns from any wrapper of it, unless the framework setter alters or rejects it.
            get { return _RoutingExtensionElement.RouteOnHeadersOnly; }
            set { _RoutingExtensionElement.RouteOnHeadersOnly = value;}
        }

        [System.Runtime.InteropServices.DispId(2)]
        public string FilterTableName
        {
            // The string is passed through unchanged. The wrapper neither checks it for null nor
            // confirms that a filter table of this name exists.
            get { return _RoutingExtensionElement.FilterTableName;}
            set { _RoutingExtensionElement.FilterTableName = value;}
        }

        [System.Runtime.InteropServices.DispId(3)]
        public bool SoapProcessingEnabled
        {
            get { return _RoutingExtensionElement.SoapProcessingEnabled;}
            set { _RoutingExtensionElement.SoapProcessingEnabled = value;}
        }

        [System.Runtime.InteropServices.DispId(4)]
        public bool EnsureOrderedDispatch
        {
            get { return _RoutingExtensionElement.EnsureOrderedDispatch; }
            set { _RoutingExtensionElement.EnsureOrderedDispatch = value;}
        }

        /// <summary>
        /// ConfigurationElementName sits at id 5 here, after the four routing settings. It is id 1
        /// on the behavior wrapper and id 0 on the base wrapper, so a client must use the ids of
        /// the wrapper it holds.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public string ConfigurationElementName
        {
            get {return _RoutingExtensionElement.ConfigurationElementName;}
        }

        [System.Runtime.InteropServices.DispId(6)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAttributes
        {
            // Each lock property converts the framework collection implicitly to the VallaRel type
            // on every read.
            get {return _RoutingExtensionElement.LockAttributes;}
        }

        [System.Runtime.InteropServices.DispId(7)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept
        {
            get {return _RoutingExtensionElement.LockAllAttributesExcept;}
        }

        [System.Runtime.InteropServices.DispId(8)]
        public VallaRel.Configuration.ConfigurationLockCollection LockElements
        {
            get {return _RoutingExtensionElement.LockElements;}
        }

        [System.Runtime.InteropServices.DispId(9)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept
        {
            get {return _RoutingExtensionElement.LockAllElementsExcept;}
        }

        [System.Runtime.InteropServices.DispId(10)]
        public bool LockItem
        {
            get {return _RoutingExtensionElement.LockItem;}
            // Writes into the shared element with no check in the wrapper.
            set { _RoutingExtensionElement.LockItem = value;}
        }

        [System.Runtime.InteropServices.DispId(11)]
        public VallaRel.Configuration.ElementInformation ElementInformation
        {
            get { return _RoutingExtensionElement.ElementInformation; }
        }

        [System.Runtime.InteropServices.DispId(12)]
        public VallaRel.Configuration.Configuration CurrentConfiguration
        {
            // The framework configuration object is converted implicitly to the VallaRel type, as
            // is ElementInformation above.
            get {return _RoutingExtensionElement.CurrentConfiguration;}
        }

        /// <summary>
        /// The source is converted implicitly to the framework element before copying.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public void CopyFrom(VallaRel.ServiceModel.Configuration.ServiceModelExtensionElement from)
        {
            // C# applies at most one user-defined conversion, so a routing or behavior wrapper
            // cannot be passed here directly. One way in is
            // r.AsBehaviorExtensionElement().AsServiceModelExtensionElement().
            _RoutingExtensionElement.CopyFrom(from);
        }

        [System.Runtime.InteropServices.DispId(14)]
        public System.Boolean IsReadOnly()
        {
            return _RoutingExtensionElement.IsReadOnly();
        }

        /// <summary>
        /// Unwrapping lets a wrapper of the same element compare equal.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        public override System.Boolean Equals(System.Object compareTo)
        {
            return _RoutingExtensionElement.Equals(VallaRel.Common.ClrUtils.UnwrapObject(compareTo));
        }

        [System.Runtime.InteropServices.DispId(16)]
        public System.Boolean Equals(ClrObject compareTo)
        {
            return _RoutingExtensionElement.Equals(VallaRel.Common.ClrUtils.UnwrapObject(compareTo));
        }

        [System.Runtime.InteropServices.DispId(17)]
        public override System.Int32 GetHashCode()
        {
            // Hashes the object Equals compares, so the pair stays consistent with the inner
            // element's own.
            return _RoutingExtensionElement.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(18)]
        public override string ToString()
        {
            return _RoutingExtensionElement.ToString();
        }

        [System.Runtime.InteropServices.DispId(19)]
        public VallaRel.ServiceModel.Configuration.BehaviorExtensionElement AsBehaviorExtensionElement()
        {
            // The behavior wrapper holds this same element, so its LockItem and CopyFrom change
            // this wrapper's element, and its BehaviorType reads the routing element's value.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.ServiceModel.Configuration.BehaviorExtensionElement>(_RoutingExtensionElement);
        }

        /// <summary>
        /// This hides object.GetType to report the wrapped element's type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(20)]
        public VallaRel.Type GetType()
        {
            // The System.Type result is converted implicitly to VallaRel.Type.
            return _RoutingExtensionElement.GetType();
        }

        /// <summary>
        /// Returns the wrapper class itself.
        /// </summary>
        [System.Runtime.InteropServices.DispId(21)]
        public System.Type GetWrappedType()
        {
            // The base qualifier keeps this call off the hiding GetType above.
            return base.GetType();
        }

        [System.Runtime.InteropServices.DispId(22)]
        public System.Object Unwrap()
        {
            // Returns the element this wrapper changes, so the caller and the wrapper always see
            // the same settings.
            return _RoutingExtensionElement;
        }

        [System.Runtime.InteropServices.DispId(23)]
        public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_RoutingExtensionElement);
        }

        [System.Runtime.InteropServices.DispId(24)]
        public ClrObject AsClrObject()
        {
            // Makes the same call as the ClrObject conversion operator, without its null check,
            // since it runs on an instance.
            return VallaRel.Common.ClrUtils.AsClrObject(_RoutingExtensionElement);
        }
    }
}
