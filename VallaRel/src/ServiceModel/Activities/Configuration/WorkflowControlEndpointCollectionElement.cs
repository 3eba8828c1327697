namespace VallaRel.ServiceModel.Activities.Configuration {
    using System;

    /// <summary>
    /// Wrapper that exposes a framework control endpoint collection element to script and COM
    /// clients. Every member forwards to the single wrapped instance, so changes made here are
    /// changes to that framework object.
    /// </summary>
    public class WorkflowControlEndpointCollectionElement : VallaRel.IClrObject {
        /// <summary>
        /// The wrapped framework object. Only the constructors assign it, and nothing here checks
        /// it for null, so a wrapper built from null throws on its first member call.
        /// </summary>
        private System.ServiceModel.Activities.Configuration.WorkflowControlEndpointCollectionElement _WorkflowControlEndpointCollectionElement;

        public WorkflowControlEndpointCollectionElement(System.ServiceModel.Activities.Configuration.WorkflowControlEndpointCollectionElement workflowControlEndpointCollectionElement) {
            this._WorkflowControlEndpointCollectionElement = workflowControlEndpointCollectionElement;
        }

        /// <summary>
        /// Wraps a fresh framework element, so it starts with the framework's default settings
        /// rather than anything read from a configuration file.
        /// </summary>
        public WorkflowControlEndpointCollectionElement() : 
                this(new System.ServiceModel.Activities.Configuration.WorkflowControlEndpointCollectionElement()) {
        }

        /// <summary>
        /// Takes the inner object of a generic standard endpoint collection wrapper. This only
        /// works if that object really is a control endpoint collection element.
        /// </summary>
        public WorkflowControlEndpointCollectionElement(VallaRel.ServiceModel.Configuration.GenericStandardEndpointCollectionElement standardendpointcollectionelement) : 
                this(VallaRel.Common.ClrUtils.UnWrap<System.ServiceModel.Activities.Configuration.WorkflowControlEndpointCollectionElement>(standardendpointcollectionelement)) {
        }

        /// <summary>
        /// Null maps to null in both directions, so a missing element stays missing instead of
        /// becoming a wrapper around nothing.
        /// </summary>
        public static implicit operator VallaRel.ServiceModel.Activities.Configuration.WorkflowControlEndpointCollectionElement(System.ServiceModel.Activities.Configuration.WorkflowControlEndpointCollectionElement workflowControlEndpointCollectionElement) {
            if ((workflowControlEndpointCollectionElement != null)) {
                return new VallaRel.ServiceModel.Activities.Configuration.WorkflowControlEndpointCollectionElement(workflowControlEndpointCollectionElement);
            }
            return null;
        }
        
        /// <summary>
        /// Gives back the same wrapped instance, not a copy, so changes made through it also show
        /// through this wrapper.
        /// </summary>
        public static implicit operator System.ServiceModel.Activities.Configuration.WorkflowControlEndpointCollectionElement(WorkflowControlEndpointCollectionElement workflowControlEndpointCollectionElement) {
            if ((workflowControlEndpointCollectionElement != null)) {
                return workflowControlEndpointCollectionElement._WorkflowControlEndpointCollectionElement;
            }
            return null;
        }
        
        /// <summary>
        /// The cast throws if the ClrObject holds some other type; it does not return null in that
        /// case.
        /// </summary>
        public static implicit operator VallaRel.ServiceModel.Activities.Configuration.WorkflowControlEndpointCollectionElement(VallaRel.ClrObject rObject) {
            if ((rObject != null)) {
                return new WorkflowControlEndpointCollectionElement(((System.ServiceModel.Activities.Configuration.WorkflowControlEndpointCollectionElement)(VallaRel.Common.ClrUtils.UnwrapObject(rObject))));
            }
            return null;
        }
        
        public static implicit operator VallaRel.ClrObject(WorkflowControlEndpointCollectionElement workflowControlEndpointCollectionElement) {
            if ((workflowControlEndpointCollectionElement != null)) {
                return VallaRel.Common.ClrUtils.AsClrObject(workflowControlEndpointCollectionElement._WorkflowControlEndpointCollectionElement);
            }
            return null;
        }

        /// <summary>
        /// DispId values are the numbers late-bound COM clients call by, so renumbering or
        /// reordering members breaks callers that already exist.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public VallaRel.ServiceModel.Configuration.GenericStandardEndpointElementCollection Endpoints {
            get {
                // Returns a new wrapper on each call, but every wrapper shares the same underlying
                // endpoint collection.
                return VallaRel.Common.ClrUtils.Wrap<VallaRel.ServiceModel.Configuration.GenericStandardEndpointElementCollection>(this._WorkflowControlEndpointCollectionElement.Endpoints);
            }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public System.Type EndpointType {
            get {
                // These casts only change the static type; the value is passed through unchanged.
                return ((System.Type)(this._WorkflowControlEndpointCollectionElement.EndpointType));
            }
        }

        [System.Runtime.InteropServices.DispId(2)]
        public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection ConfiguredEndpoints {
            get {
                return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(this._WorkflowControlEndpointCollectionElement.ConfiguredEndpoints);
            }
        }

        [System.Runtime.InteropServices.DispId(3)]
        public string EndpointName {
            get {
                return this._WorkflowControlEndpointCollectionElement.EndpointName;
            }
        }

        [System.Runtime.InteropServices.DispId(4)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAttributes {
            get {
                return ((VallaRel.Configuration.ConfigurationLockCollection)(this._WorkflowControlEndpointCollectionElement.LockAttributes));
            }
        }

        [System.Runtime.InteropServices.DispId(5)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept {
            get {
                return ((VallaRel.Configuration.ConfigurationLockCollection)(this._WorkflowControlEndpointCollectionElement.LockAllAttributesExcept));
            }
        }

        [System.Runtime.InteropServices.DispId(6)]
        public VallaRel.Configuration.ConfigurationLockCollection LockElements {
            get {
                return ((VallaRel.Configuration.ConfigurationLockCollection)(this._WorkflowControlEndpointCollectionElement.LockElements));
            }
        }

        [System.Runtime.InteropServices.DispId(7)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept {
            get {
                return ((VallaRel.Configuration.ConfigurationLockCollection)(this._WorkflowControlEndpointCollectionElement.LockAllElementsExcept));
            }
        }

        [System.Runtime.InteropServices.DispId(8)]
        public bool LockItem {
            get {
                return this._WorkflowControlEndpointCollectionElement.LockItem;
            }

            set {
                // Setting this changes the lock state of the wrapped element itself, so any other
                // holder of that framework object sees it too.
                this._WorkflowControlEndpointCollectionElement.LockItem = value;
            }
        }

        [System.Runtime.InteropServices.DispId(9)]
        public VallaRel.Configuration.ElementInformation ElementInformation {
            get {
                return ((VallaRel.Configuration.ElementInformation)(this._WorkflowControlEndpointCollectionElement.ElementInformation));
            }
        }

        [System.Runtime.InteropServices.DispId(10)]
        public VallaRel.Configuration.Configuration CurrentConfiguration {
            get {
                return ((VallaRel.Configuration.Configuration)(this._WorkflowControlEndpointCollectionElement.CurrentConfiguration));
            }
        }

        [System.Runtime.InteropServices.DispId(11)]
        public bool ContainsKey(string name) {
            return this._WorkflowControlEndpointCollectionElement.ContainsKey(name);
        }

        [System.Runtime.InteropServices.DispId(12)]
        public bool IsReadOnly() {
            return this._WorkflowControlEndpointCollectionElement.IsReadOnly();
        }

        [System.Runtime.InteropServices.DispId(13)]
        public override bool Equals(object compareTo) {
            // The argument is unwrapped first so that a wrapper and the raw framework object it
            // holds compare as the same element.
            return this._WorkflowControlEndpointCollectionElement.Equals(VallaRel.Common.ClrUtils.UnwrapObject(compareTo));
        }
        
        [System.Runtime.InteropServices.DispId(14)]
        public bool Equals(VallaRel.ClrObject compareTo) {
            return this._WorkflowControlEndpointCollectionElement.Equals(VallaRel.Common.ClrUtils.UnwrapObject(compareTo));
        }

        [System.Runtime.InteropServices.DispId(15)]
        public override int GetHashCode() {
            // Hashes the wrapped object, which keeps equal wrappers consistent with Equals.
            return this._WorkflowControlEndpointCollectionElement.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(16)]
        public override string ToString() {
            return this._WorkflowControlEndpointCollectionElement.ToString();
        }
        
        [System.Runtime.InteropServices.DispId(17)]
        public VallaRel.ServiceModel.Configuration.GenericStandardEndpointCollectionElement AsGenericStandardEndpointCollectionElement() {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.ServiceModel.Configuration.GenericStandardEndpointCollectionElement>(this._WorkflowControlEndpointCollectionElement);
        }

        /// <summary>
        /// This hides object.GetType and reports the wrapped framework type instead. The wrapper's
        /// own type is available from GetWrappedType.
        /// </summary>
        [System.Runtime.InteropServices.DispId(18)]
        public VallaRel.Type GetType() {
            return ((System.Type)(this._WorkflowControlEndpointCollectionElement.GetType()));
        }

        [System.Runtime.InteropServices.DispId(19)]
        public System.Type GetWrappedType() {
            // base.GetType gives this wrapper's own runtime type, not the framework type it wraps.
            return ((System.Type)(base.GetType()));
        }

        [System.Runtime.InteropServices.DispId(20)]
        public object Unwrap() {
            // Hands out the live wrapped instance, not a copy.
            return this._WorkflowControlEndpointCollectionElement;
        }
        
        [System.Runtime.InteropServices.DispId(21)]
        public VallaRel.IntPtr AsPointer() {
            return VallaRel.Common.ClrUtils.AsPointer(this._WorkflowControlEndpointCollectionElement);
        }
        
        [System.Runtime.InteropServices.DispId(22)]
        public VallaRel.ClrObject AsClrObject() {
            return VallaRel.Common.ClrUtils.AsClrObject(this._WorkflowControlEndpointCollectionElement);
        }
    }
}
