/*
 * Exposes a workflow instance management configuration element to COM callers by wrapping one
 * System.ServiceModel.Activities.Configuration.WorkflowInstanceManagementElement. Its dispatch
 * members forward straight to that instance. AuthorizedWindowsGroup and LockItem read and write
 * it, and the lock collections, ElementInformation and CurrentConfiguration are cast to
 * VallaRel.Configuration types. CopyFrom pulls settings from another extension element into it.
 * Implicit conversions link the wrapper, the framework element and ClrObject in both directions,
 * with null mapped to null.
 */
using System;
using System.Configuration;
using System.ServiceModel;
using VallaRel.Configuration;
using VallaRel.ServiceModel.Configuration;
using System.Runtime.InteropServices;
using VallaRel.Common;
using System.ServiceModel.Activities;
using System.ServiceModel.Activities.Configuration;
using System.ServiceModel.Activities.Description;

namespace VallaRel.ServiceModel.Activities.Configuration
{
    public class WorkflowInstanceManagementElement: IClrObject
    {
        /// <summary>
        /// The element all members act on. The conversion back to the framework type hands out this
        /// same reference, so property writes through either side are visible to both. No member
        /// checks it for null.
        /// </summary>
        private System.ServiceModel.Activities.Configuration.WorkflowInstanceManagementElement _WorkflowInstanceManagementElement;
        public WorkflowInstanceManagementElement(
          System.ServiceModel.Activities.Configuration.WorkflowInstanceManagementElement workflowInstanceManagementElement)
        {
            _WorkflowInstanceManagementElement = workflowInstanceManagementElement;
        }

        /// <summary>
        /// Starts from a new framework element with its default settings.
        /// </summary>
        public WorkflowInstanceManagementElement()
        {
            _WorkflowInstanceManagementElement = new System.ServiceModel.Activities.Configuration.WorkflowInstanceManagementElement();
        }

        /// <summary>
        /// Takes the element typed as a BehaviorExtensionElement; ClrUtils.UnWrap supplies the
        /// concrete element that the main constructor keeps.
        /// </summary>
        public WorkflowInstanceManagementElement(
          BehaviorExtensionElement behaviorextensionelement)
           :this(
            ClrUtils.UnWrap<System.ServiceModel.Activities.Configuration.WorkflowInstanceManagementElement>(behaviorextensionelement)
            )
        {

        }

        /// <summary>
        /// Each conversion allocates a new wrapper, so reference equality between two wrappers of
        /// one element fails. Equals forwards to the element and succeeds.
        /// </summary>
        public static implicit operator WorkflowInstanceManagementElement(System.ServiceModel.Activities.Configuration.WorkflowInstanceManagementElement workflowInstanceManagementElement)
        {
            if (workflowInstanceManagementElement!=null)
              return new WorkflowInstanceManagementElement(workflowInstanceManagementElement);
            else
               return null;
        }

        public static implicit operator System.ServiceModel.Activities.Configuration.WorkflowInstanceManagementElement(WorkflowInstanceManagementElement workflowInstanceManagementElement)
        {
            if (workflowInstanceManagementElement!=null)
                return workflowInstanceManagementElement._WorkflowInstanceManagementElement;
            else
                return null;
        }

        /// <summary>
        /// The cast throws InvalidCastException when ClrUtils.UnwrapObject does not return this
        /// element type.
        /// </summary>
        public static implicit operator WorkflowInstanceManagementElement(ClrObject rObject)
        {
            if (rObject!=null)
                return new WorkflowInstanceManagementElement((System.ServiceModel.Activities.Configuration.WorkflowInstanceManagementElement)ClrUtils.UnwrapObject(rObject));
            else
                return null;
        }

        public static implicit operator ClrObject(WorkflowInstanceManagementElement workflowInstanceManagementElement)
        {
            if (workflowInstanceManagementElement!=null)
                return ClrUtils.AsClrObject(workflowInstanceManagementElement._WorkflowInstanceManagementElement);
            else
                return null;
        }



        /// <summary>
        /// DispId numbers start at zero and follow declaration order. Late-bound COM callers bind
        /// by these numbers, so changing or inserting one shifts what they call.
        /// </summary>
        [DispId(0x00000000)] public System.Type BehaviorType => (Type)_WorkflowInstanceManagementElement.BehaviorType;

        /// <summary>
        /// Both accessors go straight to the framework element, so the value is stored there and
        /// not in the wrapper.
        /// </summary>
        [DispId(0x00000001)] public string AuthorizedWindowsGroup { get => _WorkflowInstanceManagementElement.AuthorizedWindowsGroup; set => _WorkflowInstanceManagementElement.AuthorizedWindowsGroup = value; }

        [DispId(0x00000002)] public System.String ConfigurationElementName => (string)_WorkflowInstanceManagementElement.ConfigurationElementName;

        /// <summary>
        /// Each read returns the framework's lock collection cast to the VallaRel.Configuration
        /// type; the three lock getters below work the same way.
        /// </summary>
        [DispId(0x00000003)] public VallaRel.Configuration.ConfigurationLockCollection LockAttributes => (VallaRel.Configuration.ConfigurationLockCollection)_WorkflowInstanceManagementElement.LockAttributes;

        [DispId(0x00000004)] public VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept => (VallaRel.Configuration.ConfigurationLockCollection)_WorkflowInstanceManagementElement.LockAllAttributesExcept;

        [DispId(0x00000005)] public VallaRel.Configuration.ConfigurationLockCollection LockElements => (VallaRel.Configuration.ConfigurationLockCollection)_WorkflowInstanceManagementElement.LockElements;

        [DispId(0x00000006)] public VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept => (VallaRel.Configuration.ConfigurationLockCollection)_WorkflowInstanceManagementElement.LockAllElementsExcept;

        [DispId(0x00000007)] public System.Boolean LockItem { get => _WorkflowInstanceManagementElement.LockItem; set => _WorkflowInstanceManagementElement.LockItem = value; }

        [DispId(0x00000008)] public VallaRel.Configuration.ElementInformation ElementInformation => (VallaRel.Configuration.ElementInformation)_WorkflowInstanceManagementElement.ElementInformation;

        [DispId(0x00000009)] public VallaRel.Configuration.Configuration CurrentConfiguration => (VallaRel.Configuration.Configuration)_WorkflowInstanceManagementElement.CurrentConfiguration;

        /// <summary>
        /// Passes the argument to the wrapped element's CopyFrom. The copy lands in the element
        /// shared by every wrapper over it.
        /// </summary>
        [DispId(0x0000000A)] public void CopyFrom(ServiceModelExtensionElement from) => _WorkflowInstanceManagementElement.CopyFrom(from);

        [DispId(0x0000000B)] public System.Boolean IsReadOnly() => _WorkflowInstanceManagementElement.IsReadOnly();

        /// <summary>
        /// The comparison target is unwrapped first, so wrappers compare by the element they hold.
        /// GetHashCode forwards too, which keeps equality and hashing aligned.
        /// </summary>
        [DispId(0x0000000C)] public override System.Boolean Equals(System.Object compareTo) => _WorkflowInstanceManagementElement.Equals(ClrUtils.UnwrapObject(compareTo));

        [DispId(0x0000000D)] public System.Boolean Equals(ClrObject compareTo) => _WorkflowInstanceManagementElement.Equals(ClrUtils.UnwrapObject(compareTo));

        [DispId(0x0000000E)] public override int GetHashCode() => _WorkflowInstanceManagementElement.GetHashCode();

        [DispId(0x0000000F)] public override string ToString() => _WorkflowInstanceManagementElement.ToString();

        /// <summary>
        /// Re-wraps the same element as a BehaviorExtensionElement, so both wrappers then act on
        /// one object.
        /// </summary>
        [DispId(0x00000010)] public VallaRel.ServiceModel.Configuration.BehaviorExtensionElement AsBehaviorExtensionElement() => ClrUtils.Wrap<VallaRel.ServiceModel.Configuration.BehaviorExtensionElement>(_WorkflowInstanceManagementElement);

        [DispId(0x00000011)] public VallaRel.Type GetType() => (Type)_WorkflowInstanceManagementElement.GetType();

        /// <summary>
        /// Returns the wrapper's own class type, whereas GetType gives the wrapped element's type.
        /// </summary>
        [DispId(0x00000012)] public System.Type GetWrappedType() => (Type)base.GetType();

        [DispId(0x00000013)] public object Unwrap() => _WorkflowInstanceManagementElement;

        [DispId(0x00000014)] public IntPtr AsPointer() => ClrUtils.AsPointer(_WorkflowInstanceManagementElement);

        [DispId(0x00000015)] public ClrObject AsClrObject() => ClrUtils.AsClrObject(_WorkflowInstanceManagementElement);
    }
}
