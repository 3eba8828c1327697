/*
 * Wraps one framework WorkflowHostingOptionsSection and forwards its members to it, so reads and
 * writes, including OverrideSiteName, act on that same section object. Inherited members are
 * reached by casting the field to ConfigurationSection or ConfigurationElement, and framework
 * results reach their VallaRel return types through implicit conversions on those types.
 * ServiceModelActivitiesSectionGroup.WorkflowHostingOptionsSection produces instances of this
 * wrapper through the implicit operator below, which maps null to null. Each public member carries
 * a DispId, numbered from 0, for late-bound COM callers.
 */
using VallaRel.Common;
using VallaRel.Configuration;
using VallaRel.ServiceModel.Activities;
using System;
using System.Runtime.InteropServices;

namespace VallaRel.ServiceModel.Activities.Configuration
{
    public class WorkflowHostingOptionsSection : IClrObject
    {

        /// <summary>
        /// Assigned only in the constructors, so a wrapper refers to one fixed framework section
        /// for its whole life.
        /// </summary>
        private System.ServiceModel.Activities.Configuration.WorkflowHostingOptionsSection _WorkflowHostingOptionsSection;

        /// <summary>
        /// There is no null check: a null section is stored, and the first member access then
        /// throws NullReferenceException.
        /// </summary>
        public WorkflowHostingOptionsSection(System.ServiceModel.Activities.Configuration.WorkflowHostingOptionsSection workflowHostingOptionsSection)
        {
            _WorkflowHostingOptionsSection = workflowHostingOptionsSection;

        }
        public WorkflowHostingOptionsSection()
        {
            // Creates a new, standalone framework section rather than one read from a loaded
            // configuration.
            _WorkflowHostingOptionsSection = new System.ServiceModel.Activities.Configuration.WorkflowHostingOptionsSection();

        }
        /// <summary>
        /// Turns a wrapper held as the VallaRel ConfigurationSection base into this type.
        /// ClrUtils.UnWrap returns the framework section typed as the derived class, and the main
        /// constructor stores it.
        /// </summary>
        public WorkflowHostingOptionsSection(VallaRel.Configuration.ConfigurationSection configurationsection) : this(ClrUtils.UnWrap<System.ServiceModel.Activities.Configuration.WorkflowHostingOptionsSection>(configurationsection)) { }

        public static implicit operator WorkflowHostingOptionsSection(System.ServiceModel.Activities.Configuration.WorkflowHostingOptionsSection workflowHostingOptionsSection)
        {
            // ServiceModelActivitiesSectionGroup relies on this operator when it returns its
            // section. A null framework section becomes null; any other value gets a new wrapper
            // on each call.
            return workflowHostingOptionsSection == null ? null : new WorkflowHostingOptionsSection(workflowHostingOptionsSection);
        }

        public static implicit operator System.ServiceModel.Activities.Configuration.WorkflowHostingOptionsSection(WorkflowHostingOptionsSection workflowHostingOptionsSection)
        {
            return workflowHostingOptionsSection == null ? null : workflowHostingOptionsSection._WorkflowHostingOptionsSection;
        }

        public static implicit operator WorkflowHostingOptionsSection(ClrObject rObject)
        {
            // The ClrUtils.UnwrapObject result is cast to the framework section type, so a
            // ClrObject wrapping another type throws InvalidCastException.
            return rObject == null ? null : new WorkflowHostingOptionsSection((System.ServiceModel.Activities.Configuration.WorkflowHostingOptionsSection)ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator ClrObject(WorkflowHostingOptionsSection workflowHostingOptionsSection)
        {
            return workflowHostingOptionsSection == null ? null : ClrUtils.AsClrObject(workflowHostingOptionsSection._WorkflowHostingOptionsSection);
        }

        [DispId(0)]
        public bool OverrideSiteName
        {
            get { return _WorkflowHostingOptionsSection.OverrideSiteName; }
            // Writes directly to the framework section; the wrapper stores nothing itself.
            set { _WorkflowHostingOptionsSection.OverrideSiteName = value; }
        }

        [DispId(1)]
        public VallaRel.Configuration.SectionInformation SectionInformation
        {
            // SectionInformation comes from the ConfigurationSection base. The lock members,
            // ElementInformation and CurrentConfiguration below come from ConfigurationElement.
            get { return ((System.Configuration.ConfigurationSection) _WorkflowHostingOptionsSection).SectionInformation; }
        }

        [DispId(2)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAttributes
        {
            get { return ((System.Configuration.ConfigurationElement) _WorkflowHostingOptionsSection).LockAttributes; }
        }

        [DispId(3)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept
        {
            get { return ((System.Configuration.ConfigurationElement) _WorkflowHostingOptionsSection).LockAllAttributesExcept; }
        }

        [DispId(4)]
        public VallaRel.Configuration.ConfigurationLockCollection LockElements
        {
            get { return ((System.Configuration.ConfigurationElement) _WorkflowHostingOptionsSection).LockElements; }
        }

        [DispId(5)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept
        {
            get { return ((System.Configuration.ConfigurationElement) _WorkflowHostingOptionsSection).LockAllElementsExcept; }
        }

        [DispId(6)]
        public bool LockItem
        {
            get
            {
                return ((System.Configuration.ConfigurationElement) _WorkflowHostingOptionsSection).LockItem;
            }
            set
            {
               ((System.Configuration.ConfigurationElement) _WorkflowHostingOptionsSection).LockItem = value;
            }
        }

        [DispId(7)]
        public VallaRel.Configuration.ElementInformation ElementInformation
        {
            get { return ((System.Configuration.ConfigurationElement) _WorkflowHostingOptionsSection).ElementInformation; }
        }

        [DispId(8)]
        public VallaRel.Configuration.Configuration CurrentConfiguration
        {
            get { return ((System.Configuration.ConfigurationElement) _WorkflowHostingOptionsSection).CurrentConfiguration; }
        }

        [DispId(9)]
        public bool IsReadOnly()
        {
            return ((System.Configuration.ConfigurationElement) _WorkflowHostingOptionsSection).IsReadOnly();
        }

        [DispId(10)]
        public override bool Equals(
            object compareTo)
        {
            // Compares the wrapped section with the argument after ClrUtils.UnwrapObject.
            // GetHashCode uses the same section, so Equals and hashing agree.
            return ((object) _WorkflowHostingOptionsSection).Equals(
                ClrUtils.UnwrapObject(compareTo));
        }

        [DispId(11)]
        public bool Equals(
            ClrObject compareTo)
        {
            return ((object) _WorkflowHostingOptionsSection).Equals(
                ClrUtils.UnwrapObject(compareTo));
        }

        [DispId(12)]
        public override int GetHashCode()
        {
            return ((object) _WorkflowHostingOptionsSection).GetHashCode();
        }

        [DispId(13)]
        public override string ToString()
        {
            return ((object) _WorkflowHostingOptionsSection).ToString();
        }

        [DispId(14)]
        public VallaRel.Configuration.ConfigurationSection AsConfigurationSection()
        {
            // Returns a VallaRel ConfigurationSection view over this same framework section, built
            // by ClrUtils.Wrap. The constructor taking ConfigurationSection goes the other way.
            return ClrUtils.Wrap<VallaRel.Configuration.ConfigurationSection>(_WorkflowHostingOptionsSection);
        }

        /// <summary>
        /// Hides object.GetType to return the wrapped section's runtime type. GetWrappedType
        /// returns this wrapper's own class.
        /// </summary>
        [DispId(15)]
        public new Type GetType()
        { return (Type)_WorkflowHostingOptionsSection.GetType();}

        [DispId(16)]
        public Type GetWrappedType()
        { return (Type)base.GetType();}

        [DispId(17)]
        public object Unwrap()
        { return _WorkflowHostingOptionsSection;}
        [DispId(18)]
        public IntPtr AsPointer()
        { return ClrUtils.AsPointer(_WorkflowHostingOptionsSection);}

        [DispId(19)]
        public VallaRel.ClrObject AsClrObject()
        { return ClrUtils.AsClrObject(_WorkflowHostingOptionsSection);}

    }
}
