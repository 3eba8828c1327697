namespace VallaRel.ServiceModel.Activities.Configuration {
    using System;

    /// <summary>
    /// Wrapper for the workflow idle behavior element, which sets how long an idle workflow waits
    /// before it is persisted and before it is unloaded.
    /// </summary>
    public class WorkflowIdleElement : VallaRel.IClrObject {
        /// <summary>
        /// The wrapped framework element. It is assigned once, and it is null if the wrapper was
        /// constructed from null.
        /// </summary>
        private System.ServiceModel.Activities.Configuration.WorkflowIdleElement _WorkflowIdleElement;

        public WorkflowIdleElement(System.ServiceModel.Activities.Configuration.WorkflowIdleElement workflowIdleElement) {
            this._WorkflowIdleElement = workflowIdleElement;
        }

        /// <summary>
        /// Starts from the framework defaults for both idle timeouts.
        /// </summary>
        public WorkflowIdleElement() : 
                this(new System.ServiceModel.Activities.Configuration.WorkflowIdleElement()) {
        }

        /// <summary>
        /// The behavior extension wrapper passed in must hold an idle element, or the unwrap fails.
        /// </summary>
        public WorkflowIdleElement(VallaRel.ServiceModel.Configuration.BehaviorExtensionElement behaviorextensionelement) : 
                this(VallaRel.Common.ClrUtils.UnWrap<System.ServiceModel.Activities.Configuration.WorkflowIdleElement>(behaviorextensionelement)) {
        }

        public static implicit operator VallaRel.ServiceModel.Activities.Configuration.WorkflowIdleElement(System.ServiceModel.Activities.Configuration.WorkflowIdleElement workflowIdleElement) {
            if ((workflowIdleElement != null)) {
                return new VallaRel.ServiceModel.Activities.Configuration.WorkflowIdleElement(workflowIdleElement);
            }
            return null;
        }
        
        public static implicit operator System.ServiceModel.Activities.Configuration.WorkflowIdleElement(WorkflowIdleElement workflowIdleElement) {
            if ((workflowIdleElement != null)) {
                return workflowIdleElement._WorkflowIdleElement;
            }
            return null;
        }
        
        public static implicit operator VallaRel.ServiceModel.Activities.Configuration.WorkflowIdleElement(VallaRel.ClrObject rObject) {
            if ((rObject != null)) {
                return new WorkflowIdleElement(((System.ServiceModel.Activities.Configuration.WorkflowIdleElement)(VallaRel.Common.ClrUtils.UnwrapObject(rObject))));
            }
            return null;
        }
        
        public static implicit operator VallaRel.ClrObject(WorkflowIdleElement workflowIdleElement) {
            if ((workflowIdleElement != null)) {
                return VallaRel.Common.ClrUtils.AsClrObject(workflowIdleElement._WorkflowIdleElement);
            }
            return null;
        }

        /// <summary>
        /// Idle time before the workflow instance is saved. The framework element may reject values
        /// outside its allowed range when this is set.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public TimeSpan TimeToPersist {
            get {
                return ((TimeSpan)(this._WorkflowIdleElement.TimeToPersist));
            }

            set {
                // The value goes straight to the framework element; no range check happens here.
                this._WorkflowIdleElement.TimeToPersist = ((System.TimeSpan)(value));
            }
        }

        /// <summary>
        /// Idle time before the workflow instance is unloaded from memory, which in the usual setup
        /// also persists it. For example, persist after 00:00:30 and unload after 00:01:00.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public TimeSpan TimeToUnload {
            get {
                return ((TimeSpan)(this._WorkflowIdleElement.TimeToUnload));
            }

            set {
                this._WorkflowIdleElement.TimeToUnload = ((System.TimeSpan)(value));
            }
        }

        /// <summary>
        /// The behavior type the framework builds from this element; it is read only.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public System.Type BehaviorType {
            get {
                return ((System.Type)(this._WorkflowIdleElement.BehaviorType));
            }
        }

        [System.Runtime.InteropServices.DispId(3)]
        public string ConfigurationElementName {
            get {
                return this._WorkflowIdleElement.ConfigurationElementName;
            }
        }
        
        [System.Runtime.InteropServices.DispId(4)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAttributes {
            get {
                return ((VallaRel.Configuration.ConfigurationLockCollection)(this._WorkflowIdleElement.LockAttributes));
            }
        }

        [System.Runtime.InteropServices.DispId(5)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept {
            get {
                return ((VallaRel.Configuration.ConfigurationLockCollection)(this._WorkflowIdleElement.LockAllAttributesExcept));
            }
        }

        [System.Runtime.InteropServices.DispId(6)]
        public VallaRel.Configuration.ConfigurationLockCollection LockElements {
            get {
                return ((VallaRel.Configuration.ConfigurationLockCollection)(this._WorkflowIdleElement.LockElements));
            }
        }

        [System.Runtime.InteropServices.DispId(7)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept {
            get {
                return ((VallaRel.Configuration.ConfigurationLockCollection)(this._WorkflowIdleElement.LockAllElementsExcept));
            }
        }

        [System.Runtime.InteropServices.DispId(8)]
        public bool LockItem {
            get {
                return this._WorkflowIdleElement.LockItem;
            }

            set {
                this._WorkflowIdleElement.LockItem = value;
            }
        }

        [System.Runtime.InteropServices.DispId(9)]
        public VallaRel.Configuration.ElementInformation ElementInformation {
            get {
                return ((VallaRel.Configuration.ElementInformation)(this._WorkflowIdleElement.ElementInformation));
            }
        }

        [System.Runtime.InteropServices.DispId(10)]
        public VallaRel.Configuration.Configuration CurrentConfiguration {
            get {
                return ((VallaRel.Configuration.Configuration)(this._WorkflowIdleElement.CurrentConfiguration));
            }
        }

        [System.Runtime.InteropServices.DispId(11)]
        public void CopyFrom(VallaRel.ServiceModel.Configuration.ServiceModelExtensionElement from) {
            this._WorkflowIdleElement.CopyFrom(from);
        }

        [System.Runtime.InteropServices.DispId(12)]
        public bool IsReadOnly() {
            return this._WorkflowIdleElement.IsReadOnly();
        }

        [System.Runtime.InteropServices.DispId(13)]
        public override bool Equals(object compareTo) {
            // The argument is unwrapped first so that wrapped and raw forms of the same element
            // compare equal.
            return this._WorkflowIdleElement.Equals(VallaRel.Common.ClrUtils.UnwrapObject(compareTo));
        }
        
        [System.Runtime.InteropServices.DispId(14)]
        public bool Equals(VallaRel.ClrObject compareTo) {
            return this._WorkflowIdleElement.Equals(VallaRel.Common.ClrUtils.UnwrapObject(compareTo));
        }

        [System.Runtime.InteropServices.DispId(15)]
        public override int GetHashCode() {
            return this._WorkflowIdleElement.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(16)]
        public override string ToString() {
            return this._WorkflowIdleElement.ToString();
        }
        
        [System.Runtime.InteropServices.DispId(17)]
        public VallaRel.ServiceModel.Configuration.BehaviorExtensionElement AsBehaviorExtensionElement() {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.ServiceModel.Configuration.BehaviorExtensionElement>(this._WorkflowIdleElement);
        }

        /// <summary>
        /// Hides object.GetType and reports the wrapped framework type instead.
        /// </summary>
        [System.Runtime.InteropServices.DispId(18)]
        public VallaRel.Type GetType() {
            return ((System.Type)(this._WorkflowIdleElement.GetType()));
        }

        [System.Runtime.InteropServices.DispId(19)]
        public System.Type GetWrappedType() {
            return ((System.Type)(base.GetType()));
        }

        [System.Runtime.InteropServices.DispId(20)]
        public object Unwrap() {
            // Returns the shared live instance, not a copy.
            return this._WorkflowIdleElement;
        }
        
        [System.Runtime.InteropServices.DispId(21)]
        public VallaRel.IntPtr AsPointer() {
            return VallaRel.Common.ClrUtils.AsPointer(this._WorkflowIdleElement);
        }
        
        [System.Runtime.InteropServices.DispId(22)]
        public VallaRel.ClrObject AsClrObject() {
            return VallaRel.Common.ClrUtils.AsClrObject(this._WorkflowIdleElement);
        }
    }
}
