/*
 * Wraps a WCF configuration element that holds the named basicHttpContextBinding configurations,
 * so late-bound callers can reach it through dispatch ids. Every member forwards to one private
 * framework instance. Each member first upcasts that instance to the framework base class that
 * declares it, and collection results come back through ClrUtils.Wrap. Implicit conversions move
 * values between this wrapper, the framework type and ClrObject, and map null to null in each
 * direction. The wrapper keeps the framework reference it was given, so changes made through any
 * holder of that instance show up here too.
 */
using System;
using System.Runtime.InteropServices;
using System.ServiceModel.Configuration;
using VallaRel.ServiceModel.Configuration;
using VallaRel.Configuration;
using VallaRel.Collections.ObjectModel;

namespace VallaRel.ServiceModel.Configuration {
    public class BasicHttpContextBindingCollectionElement : IClrObject {
        /// <summary>
        /// The only state. The properties and the Equals, GetHashCode, ToString and GetType methods
        /// dereference it, so a null here makes them throw NullReferenceException.
        /// </summary>
        private System.ServiceModel.Configuration.BasicHttpContextBindingCollectionElement _BasicHttpContextBindingCollectionElement;

        /// <summary>
        /// Adopts an existing framework element without copying it. No null check is made, so a
        /// null argument is stored as is.
        /// </summary>
        public BasicHttpContextBindingCollectionElement(System.ServiceModel.Configuration.BasicHttpContextBindingCollectionElement basicHttpContextBindingCollectionElement) {
            this._BasicHttpContextBindingCollectionElement = basicHttpContextBindingCollectionElement;
        }

        /// <summary>
        /// Starts from a newly constructed framework element rather than one read from a
        /// configuration file.
        /// </summary>
        public BasicHttpContextBindingCollectionElement() {
            this._BasicHttpContextBindingCollectionElement = new System.ServiceModel.Configuration.BasicHttpContextBindingCollectionElement();
        }

        /// <summary>
        /// Recovers the framework element held by a generic standard-binding wrapper through
        /// ClrUtils.UnWrap and hands it to the adopting constructor.
        /// AsGenericStandardBindingCollectionElement goes the other way.
        /// </summary>
        public BasicHttpContextBindingCollectionElement(GenericStandardBindingCollectionElement standardbindingcollectionelement) : this(VallaRel.Common.ClrUtils.UnWrap<System.ServiceModel.Configuration.BasicHttpContextBindingCollectionElement>(standardbindingcollectionelement)) {
        }

        /// <summary>
        /// Each conversion builds a new wrapper, so converting one framework element twice gives
        /// two distinct wrappers over the same instance. Equals and GetHashCode forward to that
        /// inner object, so such wrappers compare as the inner object does.
        /// </summary>
        public static implicit operator BasicHttpContextBindingCollectionElement(System.ServiceModel.Configuration.BasicHttpContextBindingCollectionElement basicHttpContextBindingCollectionElement) {
            return basicHttpContextBindingCollectionElement == null ? null : new BasicHttpContextBindingCollectionElement(basicHttpContextBindingCollectionElement);
        }

        /// <summary>
        /// Hands back the stored framework reference itself, so edits made through it show up in
        /// this wrapper.
        /// </summary>
        public static implicit operator System.ServiceModel.Configuration.BasicHttpContextBindingCollectionElement(BasicHttpContextBindingCollectionElement basicHttpContextBindingCollectionElement) {
            return basicHttpContextBindingCollectionElement == null ? null : basicHttpContextBindingCollectionElement._BasicHttpContextBindingCollectionElement;
        }

        /// <summary>
        /// The explicit cast throws InvalidCastException when the ClrObject unwraps to a non-null
        /// object of another type. A null unwrap result passes the cast and yields a wrapper around
        /// null.
        /// </summary>
        public static implicit operator BasicHttpContextBindingCollectionElement(ClrObject rObject) {
            return rObject == null ? null : new BasicHttpContextBindingCollectionElement((System.ServiceModel.Configuration.BasicHttpContextBindingCollectionElement)(VallaRel.Common.ClrUtils.UnwrapObject(rObject)));
        }

        public static implicit operator ClrObject(BasicHttpContextBindingCollectionElement basicHttpContextBindingCollectionElement) {
            return basicHttpContextBindingCollectionElement == null ? null : VallaRel.Common.ClrUtils.AsClrObject(basicHttpContextBindingCollectionElement._BasicHttpContextBindingCollectionElement);
        }

        /// <summary>
        /// Dispatch ids number the members from 0 in declaration order. A caller that dispatches by
        /// id would reach a different member if entries were inserted or reordered.
        /// </summary>
        [DispId(0)]
        public GenericStandardBindingElementCollection Bindings {
            // Casts to the generic StandardBindingCollectionElement closed over
            // BasicHttpContextBinding and its element type, the class that declares the typed
            // Bindings collection, and wraps that collection for callers.
            get { return VallaRel.Common.ClrUtils.Wrap<GenericStandardBindingElementCollection>(((System.ServiceModel.Configuration.StandardBindingCollectionElement<System.ServiceModel.BasicHttpContextBinding, System.ServiceModel.Configuration.BasicHttpContextBindingElement>)(_BasicHttpContextBindingCollectionElement)).Bindings); }
        }

        [DispId(1)]
        public Type BindingType {
            get { return (Type)((System.ServiceModel.Configuration.BindingCollectionElement)(_BasicHttpContextBindingCollectionElement)).BindingType; }
        }

        [DispId(2)]
        public GenericReadOnlyCollection ConfiguredBindings {
            // Comes from the non-generic BindingCollectionElement base, which lists the configured
            // elements as a read-only collection of IBindingConfigurationElement.
            get { return VallaRel.Common.ClrUtils.Wrap<GenericReadOnlyCollection>(((System.ServiceModel.Configuration.BindingCollectionElement)(_BasicHttpContextBindingCollectionElement)).ConfiguredBindings); }
        }

        [DispId(3)]
        public string BindingName {
            get { return ((System.ServiceModel.Configuration.BindingCollectionElement)(_BasicHttpContextBindingCollectionElement)).BindingName; }
        }

        [DispId(4)]
        public ConfigurationLockCollection LockAttributes {
            get { return ((System.Configuration.ConfigurationElement)(_BasicHttpContextBindingCollectionElement)).LockAttributes; }
        }

        [DispId(5)]
        public ConfigurationLockCollection LockAllAttributesExcept {
            get { return ((System.Configuration.ConfigurationElement)(_BasicHttpContextBindingCollectionElement)).LockAllAttributesExcept; }
        }

        [DispId(6)]
        public ConfigurationLockCollection LockElements {
            get { return ((System.Configuration.ConfigurationElement)(_BasicHttpContextBindingCollectionElement)).LockElements; }
        }

        [DispId(7)]
        public ConfigurationLockCollection LockAllElementsExcept {
            get { return ((System.Configuration.ConfigurationElement)(_BasicHttpContextBindingCollectionElement)).LockAllElementsExcept; }
        }

        [DispId(8)]
        public bool LockItem {
            get { return ((System.Configuration.ConfigurationElement)(_BasicHttpContextBindingCollectionElement)).LockItem; }
            // Setting the lock changes the shared framework element, so it applies to every holder
            // of that instance.
            set { ((System.Configuration.ConfigurationElement)(_BasicHttpContextBindingCollectionElement)).LockItem = value; }
        }

        [DispId(9)]
        public ElementInformation ElementInformation {
            get { return ((System.Configuration.ConfigurationElement)(_BasicHttpContextBindingCollectionElement)).ElementInformation; }
        }

        [DispId(10)]
        public VallaRel.Configuration.Configuration CurrentConfiguration {
            // The framework returns a System.Configuration.Configuration. Returning it as the
            // VallaRel type relies on an implicit conversion, and that conversion decides what a
            // null becomes.
            get { return ((System.Configuration.ConfigurationElement)(_BasicHttpContextBindingCollectionElement)).CurrentConfiguration; }
        }

        [DispId(11)]
        public bool ContainsKey(string name) {
            // Looks a binding up by its configuration name, which is the Name of a binding
            // element. The lookup itself is done by the framework.
            return ((System.ServiceModel.Configuration.BindingCollectionElement)(_BasicHttpContextBindingCollectionElement)).ContainsKey(name);
        }

        [DispId(12)]
        public bool IsReadOnly() {
            return ((System.Configuration.ConfigurationElement)(_BasicHttpContextBindingCollectionElement)).IsReadOnly();
        }

        [DispId(13)]
        public override bool Equals(object compareTo) {
            // Unwraps the argument first, so a wrapper can be compared with the framework object
            // it holds. The comparison itself is the inner object's Equals.
            return ((object)(_BasicHttpContextBindingCollectionElement)).Equals(VallaRel.Common.ClrUtils.UnwrapObject(compareTo));
        }

        [DispId(14)]
        public bool Equals(ClrObject compareTo) {
            return ((object)(_BasicHttpContextBindingCollectionElement)).Equals(VallaRel.Common.ClrUtils.UnwrapObject(compareTo));
        }

        [DispId(15)]
        public override int GetHashCode() {
            // Hashes the inner object, which keeps it consistent with Equals, since Equals also
            // compares inner objects.
            return ((object)(_BasicHttpContextBindingCollectionElement)).GetHashCode();
        }

        [DispId(16)]
        public override string ToString() {
            return ((object)(_BasicHttpContextBindingCollectionElement)).ToString();
        }

        [DispId(17)]
        public GenericStandardBindingCollectionElement AsGenericStandardBindingCollectionElement() {
            return VallaRel.Common.ClrUtils.Wrap<GenericStandardBindingCollectionElement>(_BasicHttpContextBindingCollectionElement);
        }

        /// <summary>
        /// Hides object.GetType. It reports the runtime type of the inner framework element, not of
        /// this wrapper.
        /// </summary>
        [DispId(18)]
        public new Type GetType() {
            return (Type)(_BasicHttpContextBindingCollectionElement).GetType();
        }

        [DispId(19)]
        public Type GetWrappedType() {
            // base.GetType calls object.GetType on the wrapper itself, so this returns the wrapper
            // class's own type, the reverse of GetType above.
            return (Type)base.GetType();
        }

        [DispId(20)]
        public object Unwrap() {
            // Returns the inner reference itself, not a copy, so changes made through it reach
            // this wrapper.
            return _BasicHttpContextBindingCollectionElement;
        }

        [DispId(21)]
        public IntPtr AsPointer() {
            return VallaRel.Common.ClrUtils.AsPointer(_BasicHttpContextBindingCollectionElement);
        }

        [DispId(22)]
        public ClrObject AsClrObject() {
            return VallaRel.Common.ClrUtils.AsClrObject(_BasicHttpContextBindingCollectionElement);
        }
    }
}
