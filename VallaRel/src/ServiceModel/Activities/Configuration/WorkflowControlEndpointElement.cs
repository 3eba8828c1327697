namespace VallaRel.ServiceModel.Activities.Configuration {
    using System;

    /// <summary>
    /// Wrapper for one workflow control endpoint configuration element. Reads and writes pass
    /// straight through to the wrapped framework element.
    /// </summary>
    public class WorkflowControlEndpointElement : VallaRel.IClrObject {
        /// <summary>
        /// Only the constructors assign this field, and it is never checked for null.
        /// </summary>
        private System.ServiceModel.Activities.Configuration.WorkflowControlEndpointElement _WorkflowControlEndpointElement;

        public WorkflowControlEndpointElement(System.ServiceModel.Activities.Configuration.WorkflowControlEndpointElement workflowControlEndpointElement) {
            this._WorkflowControlEndpointElement = workflowControlEndpointElement;
        }

        public WorkflowControlEndpointElement() : 
                this(new System.ServiceModel.Activities.Configuration.WorkflowControlEndpointElement()) {
        }

        /// <summary>
        /// The wrapped object inside the standard endpoint wrapper must be a control endpoint
        /// element, or the unwrap fails.
        /// </summary>
        public WorkflowControlEndpointElement(VallaRel.ServiceModel.Configuration.StandardEndpointElement standardendpointelement) : 
                this(VallaRel.Common.ClrUtils.UnWrap<System.ServiceModel.Activities.Configuration.WorkflowControlEndpointElement>(standardendpointelement)) {
        }

        public static implicit operator VallaRel.ServiceModel.Activities.Configuration.WorkflowControlEndpointElement(System.ServiceModel.Activities.Configuration.WorkflowControlEndpointElement workflowControlEndpointElement) {
            if ((workflowControlEndpointElement != null)) {
                return new VallaRel.ServiceModel.Activities.Configuration.WorkflowControlEndpointElement(workflowControlEndpointElement);
            }
            return null;
        }
        
        /// <summary>
        /// Returns the live inner element, so edits made through either side are visible to both.
        /// </summary>
        public static implicit operator System.ServiceModel.Activities.Configuration.WorkflowControlEndpointElement(WorkflowControlEndpointElement workflowControlEndpointElement) {
            if ((workflowControlEndpointElement != null)) {
                return workflowControlEndpointElement._WorkflowControlEndpointElement;
            }
            return null;
        }
        
        /// <summary>
        /// Throws on a type mismatch; null input gives null.
        /// </summary>
        public static implicit operator VallaRel.ServiceModel.Activities.Configuration.WorkflowControlEndpointElement(VallaRel.ClrObject rObject) {
            if ((rObject != null)) {
                return new WorkflowControlEndpointElement(((System.ServiceModel.Activities.Configuration.WorkflowControlEndpointElement)(VallaRel.Common.ClrUtils.UnwrapObject(rObject))));
            }
            return null;
        }
        
        public static implicit operator VallaRel.ClrObject(WorkflowControlEndpointElement workflowControlEndpointElement) {
            if ((workflowControlEndpointElement != null)) {
                return VallaRel.Common.ClrUtils.AsClrObject(workflowControlEndpointElement._WorkflowControlEndpointElement);
            }
            return null;
        }

        /// <summary>
        /// DispIds are part of the COM contract; the numbers must stay stable once clients exist.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public System.Uri Address {
            get {
                return ((System.Uri)(this._WorkflowControlEndpointElement.Address));
            }

            set {
                // The wrapped element keeps this Uri as given, and the framework element decides
                // whether it is valid.
                this._WorkflowControlEndpointElement.Address = ((System.Uri)(value));
            }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public string Binding {
            get {
                return this._WorkflowControlEndpointElement.Binding;
            }

            set {
                // The binding is named as a string, and BindingConfiguration picks a named
                // configuration of that binding. The two are usually set together.
                this._WorkflowControlEndpointElement.Binding = value;
            }
        }

        [System.Runtime.InteropServices.DispId(2)]
        public string BindingConfiguration {
            get {
                return this._WorkflowControlEndpointElement.BindingConfiguration;
            }

            set {
                this._WorkflowControlEndpointElement.BindingConfiguration = value;
            }
        }

        [System.Runtime.InteropServices.DispId(3)]
        public string Name {
            get {
                return this._WorkflowControlEndpointElement.Name;
            }

            set {
                this._WorkflowControlEndpointElement.Name = value;
            }
        }

        [System.Runtime.InteropServices.DispId(4)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAttributes {
            get {
                return ((VallaRel.Configuration.ConfigurationLockCollection)(this._WorkflowControlEndpointElement.LockAttributes));
            }
        }

        [System.Runtime.InteropServices.DispId(5)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept {
            get {
                return ((VallaRel.Configuration.ConfigurationLockCollection)(this._WorkflowControlEndpointElement.LockAllAttributesExcept));
            }
        }

        [System.Runtime.InteropServices.DispId(6)]
        public VallaRel.Configuration.ConfigurationLockCollection LockElements {
            get {
                return ((VallaRel.Configuration.ConfigurationLockCollection)(this._WorkflowControlEndpointElement.LockElements));
            }
        }

        [System.Runtime.InteropServices.DispId(7)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept {
            get {
                return ((VallaRel.Configuration.ConfigurationLockCollection)(this._WorkflowControlEndpointElement.LockAllElementsExcept));
            }
        }

        [System.Runtime.InteropServices.DispId(8)]
        public bool LockItem {
            get {
                return this._WorkflowControlEndpointElement.LockItem;
            }

            set {
                this._WorkflowControlEndpointElement.LockItem = value;
            }
        }

        [System.Runtime.InteropServices.DispId(9)]
        public VallaRel.Configuration.ElementInformation ElementInformation {
            get {
                return ((VallaRel.Configuration.ElementInformation)(this._WorkflowControlEndpointElement.ElementInformation));
            }
        }

        [System.Runtime.InteropServices.DispId(10)]
        public VallaRel.Configuration.Configuration CurrentConfiguration {
            get {
                return ((VallaRel.Configuration.Configuration)(this._WorkflowControlEndpointElement.CurrentConfiguration));
            }
        }

        [System.Runtime.InteropServices.DispId(11)]
        public void InitializeAndValidate(VallaRel.ServiceModel.Configuration.ChannelEndpointElement channelEndpointElement) {
            // Passes the wrapper argument through to the framework method, which relies on that
            // wrapper type converting implicitly to the framework type.
            this._WorkflowControlEndpointElement.InitializeAndValidate(channelEndpointElement);
        }

        [System.Runtime.InteropServices.DispId(12)]
        public void InitializeAndValidate(VallaRel.ServiceModel.Configuration.ServiceEndpointElement serviceEndpointElement) {
            this._WorkflowControlEndpointElement.InitializeAndValidate(serviceEndpointElement);
        }

        [System.Runtime.InteropServices.DispId(13)]
        public void ApplyConfiguration(VallaRel.ServiceModel.Description.ServiceEndpoint endpoint, VallaRel.ServiceModel.Configuration.ChannelEndpointElement channelEndpointElement) {
            this._WorkflowControlEndpointElement.ApplyConfiguration(endpoint, channelEndpointElement);
        }

        [System.Runtime.InteropServices.DispId(14)]
        public void ApplyConfiguration(VallaRel.ServiceModel.Description.ServiceEndpoint endpoint, VallaRel.ServiceModel.Configuration.ServiceEndpointElement serviceEndpointElement) {
            this._WorkflowControlEndpointElement.ApplyConfiguration(endpoint, serviceEndpointElement);
        }

        [System.Runtime.InteropServices.DispId(15)]
        public bool IsReadOnly() {
            return this._WorkflowControlEndpointElement.IsReadOnly();
        }

        [System.Runtime.InteropServices.DispId(16)]
        public override bool Equals(object compareTo) {
            // The other object is unwrapped first, so a wrapper equals the raw element it wraps.
            return this._WorkflowControlEndpointElement.Equals(VallaRel.Common.ClrUtils.UnwrapObject(compareTo));
        }
        
        [System.Runtime.InteropServices.DispId(17)]
        public bool Equals(VallaRel.ClrObject compareTo) {
            return this._WorkflowControlEndpointElement.Equals(VallaRel.Common.ClrUtils.UnwrapObject(compareTo));
        }

        [System.Runtime.InteropServices.DispId(18)]
        public override int GetHashCode() {
            return this._WorkflowControlEndpointElement.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(19)]
        public override string ToString() {
            return this._WorkflowControlEndpointElement.ToString();
        }
        
        [System.Runtime.InteropServices.DispId(20)]
        public VallaRel.ServiceModel.Configuration.StandardEndpointElement AsStandardEndpointElement() {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.ServiceModel.Configuration.StandardEndpointElement>(this._WorkflowControlEndpointElement);
        }

        /// <summary>
        /// Hides object.GetType and reports the wrapped framework type. Use GetWrappedType for this
        /// class's own type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(21)]
        public VallaRel.Type GetType() {
            return ((System.Type)(this._WorkflowControlEndpointElement.GetType()));
        }

        [System.Runtime.InteropServices.DispId(22)]
        public System.Type GetWrappedType() {
            return ((System.Type)(base.GetType()));
        }

        [System.Runtime.InteropServices.DispId(23)]
        public object Unwrap() {
            return this._WorkflowControlEndpointElement;
        }
        
        [System.Runtime.InteropServices.DispId(24)]
        public VallaRel.IntPtr AsPointer() {
            // The pointer refers to the wrapped managed object, not to this wrapper.
            return VallaRel.Common.ClrUtils.AsPointer(this._WorkflowControlEndpointElement);
        }
        
        [System.Runtime.InteropServices.DispId(25)]
        public VallaRel.ClrObject AsClrObject() {
            return VallaRel.Common.ClrUtils.AsClrObject(this._WorkflowControlEndpointElement);
        }
    }
}
