/*
 * Lets COM callers read and change a workflow unhandled-exception configuration element by
 * wrapping one System.ServiceModel.Activities.Configuration.WorkflowUnhandledExceptionElement.
 * Every dispatch member forwards to that element. Action and LockItem get and set its values, and
 * BehaviorType and ConfigurationElementName report what it is. The lock collections,
 * ElementInformation and CurrentConfiguration are cast to VallaRel.Configuration types on the way
 * out. Implicit conversions between the wrapper, the framework element and ClrObject carry null
 * through as null.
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
    public class WorkflowUnhandledExceptionElement: IClrObject
    {
        /// <summary>
        /// Holds the element that all members touch. Converting the wrapper back to the framework
        /// type returns this same reference, so a value set on one side shows on the other. Nothing
        /// here guards it against null.
        /// </summary>
        private System.ServiceModel.Activities.Configuration.WorkflowUnhandledExceptionElement _WorkflowUnhandledExceptionElement;
        public WorkflowUnhandledExceptionElement(
          System.ServiceModel.Activities.Configuration.WorkflowUnhandledExceptionElement workflowUnhandledExceptionElement)
        {
            _WorkflowUnhandledExceptionElement = workflowUnhandledExceptionElement;
        }

        /// <summary>
        /// Gives the wrapper a new framework element with default settings, not yet shared with any
        /// other wrapper.
        /// </summary>
        public WorkflowUnhandledExceptionElement()
        {
            _WorkflowUnhandledExceptionElement = new System.ServiceModel.Activities.Configuration.WorkflowUnhandledExceptionElement();
        }

        /// <summary>
        /// Accepts the element typed as BehaviorExtensionElement and relies on ClrUtils.UnWrap to
        /// hand the main constructor the concrete element.
        /// </summary>
        public WorkflowUnhandledExceptionElement(
          BehaviorExtensionElement behaviorextensionelement)
           :this(
            ClrUtils.UnWrap<System.ServiceModel.Activities.Configuration.WorkflowUnhandledExceptionElement>(behaviorextensionelement)
            )
        {

        }

        /// <summary>
        /// A new wrapper is built per conversion, so wrappers of one element are distinct objects.
        /// To compare them, use Equals, which forwards to the element.
        /// </summary>
        public static implicit operator WorkflowUnhandledExceptionElement(System.ServiceModel.Activities.Configuration.WorkflowUnhandledExceptionElement workflowUnhandledExceptionElement)
        {
            if (workflowUnhandledExceptionElement!=null)
              return new WorkflowUnhandledExceptionElement(workflowUnhandledExceptionElement);
            else
               return null;
        }

        public static implicit operator System.ServiceModel.Activities.Configuration.WorkflowUnhandledExceptionElement(WorkflowUnhandledExceptionElement workflowUnhandledExceptionElement)
        {
            if (workflowUnhandledExceptionElement!=null)
                return workflowUnhandledExceptionElement._WorkflowUnhandledExceptionElement;
            else
                return null;
        }

        /// <summary>
        /// If ClrUtils.UnwrapObject returns some other type, the cast raises InvalidCastException.
        /// </summary>
        public static implicit operator WorkflowUnhandledExceptionElement(ClrObject rObject)
        {
            if (rObject!=null)
                return new WorkflowUnhandledExceptionElement((System.ServiceModel.Activities.Configuration.WorkflowUnhandledExceptionElement)ClrUtils.UnwrapObject(rObject));
            else
                return null;
        }

        public static implicit operator ClrObject(WorkflowUnhandledExceptionElement workflowUnhandledExceptionElement)
        {
            if (workflowUnhandledExceptionElement!=null)
                return ClrUtils.AsClrObject(workflowUnhandledExceptionElement._WorkflowUnhandledExceptionElement);
            else
                return null;
        }



        /// <summary>
        /// The enum value is stored on the framework element unchanged. DispIds count up from zero
        /// in declaration order, and late-bound COM callers rely on them, so inserting or
        /// renumbering a member changes their bindings.
        /// </summary>
        [DispId(0x00000000)] public System.ServiceModel.Activities.Description.WorkflowUnhandledExceptionAction Action { get => _WorkflowUnhandledExceptionElement.Action; set => _WorkflowUnhandledExceptionElement.Action = value; }

        [DispId(0x00000001)] public System.Type BehaviorType => (Type)_WorkflowUnhandledExceptionElement.BehaviorType;

        [DispId(0x00000002)] public System.String ConfigurationElementName => (string)_WorkflowUnhandledExceptionElement.ConfigurationElementName;

        /// <summary>
        /// Returns the framework lock collection cast to the VallaRel.Configuration type; the next
        /// three getters follow the same pattern.
        /// </summary>
        [DispId(0x00000003)] public VallaRel.Configuration.ConfigurationLockCollection LockAttributes => (VallaRel.Configuration.ConfigurationLockCollection)_WorkflowUnhandledExceptionElement.LockAttributes;

        [DispId(0x00000004)] public VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept => (VallaRel.Configuration.ConfigurationLockCollection)_WorkflowUnhandledExceptionElement.LockAllAttributesExcept;

        [DispId(0x00000005)] public VallaRel.Configuration.ConfigurationLockCollection LockElements => (VallaRel.Configuration.ConfigurationLockCollection)_WorkflowUnhandledExceptionElement.LockElements;

        [DispId(0x00000006)] public VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept => (VallaRel.Configuration.ConfigurationLockCollection)_WorkflowUnhandledExceptionElement.LockAllElementsExcept;

        [DispId(0x00000007)] public System.Boolean LockItem { get => _WorkflowUnhandledExceptionElement.LockItem; set => _WorkflowUnhandledExceptionElement.LockItem = value; }

        [DispId(0x00000008)] public VallaRel.Configuration.ElementInformation ElementInformation => (VallaRel.Configuration.ElementInformation)_WorkflowUnhandledExceptionElement.ElementInformation;

        [DispId(0x00000009)] public VallaRel.Configuration.Configuration CurrentConfiguration => (VallaRel.Configuration.Configuration)_WorkflowUnhandledExceptionElement.CurrentConfiguration;

        /// <summary>
        /// Copies settings from the given extension element into the wrapped element through its
        /// own CopyFrom, so every wrapper over that element sees them.
        /// </summary>
        [DispId(0x0000000A)] public void CopyFrom(ServiceModelExtensionElement from) => _WorkflowUnhandledExceptionElement.CopyFrom(from);

        [DispId(0x0000000B)] public System.Boolean IsReadOnly() => _WorkflowUnhandledExceptionElement.IsReadOnly();

        /// <summary>
        /// compareTo is unwrapped before the call, so a wrapper argument is compared by its
        /// element. GetHashCode also forwards, which keeps the two consistent.
        /// </summary>
        [DispId(0x0000000C)] public override System.Boolean Equals(System.Object compareTo) => _WorkflowUnhandledExceptionElement.Equals(ClrUtils.UnwrapObject(compareTo));

        [DispId(0x0000000D)] public System.Boolean Equals(ClrObject compareTo) => _WorkflowUnhandledExceptionElement.Equals(ClrUtils.UnwrapObject(compareTo));

        [DispId(0x0000000E)] public override int GetHashCode() => _WorkflowUnhandledExceptionElement.GetHashCode();

        [DispId(0x0000000F)] public override string ToString() => _WorkflowUnhandledExceptionElement.ToString();

        /// <summary>
        /// Exposes the same element as a BehaviorExtensionElement wrapper; no copy is made.
        /// </summary>
        [DispId(0x00000010)] public VallaRel.ServiceModel.Configuration.BehaviorExtensionElement AsBehaviorExtensionElement() => ClrUtils.Wrap<VallaRel.ServiceModel.Configuration.BehaviorExtensionElement>(_WorkflowUnhandledExceptionElement);

        [DispId(0x00000011)] public VallaRel.Type GetType() => (Type)_WorkflowUnhandledExceptionElement.GetType();

        /// <summary>
        /// Yields the wrapper's own class type; GetType above reports the wrapped element's.
        /// </summary>
        [DispId(0x00000012)] public System.Type GetWrappedType() => (Type)base.GetType();

        [DispId(0x00000013)] public object Unwrap() => _WorkflowUnhandledExceptionElement;

        [DispId(0x00000014)] public IntPtr AsPointer() => ClrUtils.AsPointer(_WorkflowUnhandledExceptionElement);

        [DispId(0x00000015)] public ClrObject AsClrObject() => ClrUtils.AsClrObject(_WorkflowUnhandledExceptionElement);
    }
}
