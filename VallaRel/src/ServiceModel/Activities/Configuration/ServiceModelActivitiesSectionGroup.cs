/*
 * Wraps one System.ServiceModel.Activities.Configuration.ServiceModelActivitiesSectionGroup and
 * forwards its members to it, so reads and writes act on that same framework object. The inner
 * instance comes from a constructor, from an implicit conversion, or from a VallaRel
 * ConfigurationSectionGroup passed through ClrUtils. Inherited framework members are reached by
 * casting the field to its base class, and each public member carries a DispId so late-bound COM
 * callers can address it by number.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Configuration;

namespace VallaRel.ServiceModel.Activities.Configuration
{
    public class ServiceModelActivitiesSectionGroup : IClrObject
    {

        /// <summary>
        /// The single wrapped framework instance. It is assigned only in the constructors, and the
        /// forwarding members all read it.
        /// </summary>
        private System.ServiceModel.Activities.Configuration.ServiceModelActivitiesSectionGroup _ServiceModelActivitiesSectionGroup;

        /// <summary>
        /// There is no null check: a null argument is stored, and the first member access then
        /// throws NullReferenceException.
        /// </summary>
        public ServiceModelActivitiesSectionGroup(System.ServiceModel.Activities.Configuration.ServiceModelActivitiesSectionGroup serviceModelActivitiesSectionGroup)
        {
            _ServiceModelActivitiesSectionGroup = serviceModelActivitiesSectionGroup;

        }
        public ServiceModelActivitiesSectionGroup()
        {
            // Creates a new, standalone framework section group rather than one obtained from a
            // loaded configuration.
            _ServiceModelActivitiesSectionGroup = new System.ServiceModel.Activities.Configuration.ServiceModelActivitiesSectionGroup();

        }
        /// <summary>
        /// Turns a wrapper held as the VallaRel base ConfigurationSectionGroup into this type.
        /// ClrUtils.UnWrap returns the framework object typed as the derived group, and the main
        /// constructor stores it.
        /// </summary>
        public ServiceModelActivitiesSectionGroup(VallaRel.Configuration.ConfigurationSectionGroup configurationsectiongroup) : this(ClrUtils.UnWrap<System.ServiceModel.Activities.Configuration.ServiceModelActivitiesSectionGroup>(configurationsectiongroup)) { }

        /// <summary>
        /// Both conversion directions map null to null. Converting from the framework side builds a
        /// new wrapper on every call, so two conversions of the same instance give two distinct
        /// wrapper objects.
        /// </summary>
        public static implicit operator ServiceModelActivitiesSectionGroup(System.ServiceModel.Activities.Configuration.ServiceModelActivitiesSectionGroup serviceModelActivitiesSectionGroup)
        {
            return serviceModelActivitiesSectionGroup == null ? null : new ServiceModelActivitiesSectionGroup(serviceModelActivitiesSectionGroup);
        }

        public static implicit operator System.ServiceModel.Activities.Configuration.ServiceModelActivitiesSectionGroup(ServiceModelActivitiesSectionGroup serviceModelActivitiesSectionGroup)
        {
            return serviceModelActivitiesSectionGroup == null ? null : serviceModelActivitiesSectionGroup._ServiceModelActivitiesSectionGroup;
        }

        /// <summary>
        /// The object returned by ClrUtils.UnwrapObject is cast to the framework type, so a
        /// ClrObject holding any other type throws InvalidCastException here.
        /// </summary>
        public static implicit operator ServiceModelActivitiesSectionGroup(ClrObject rObject)
        {
            return rObject == null ? null : new ServiceModelActivitiesSectionGroup((System.ServiceModel.Activities.Configuration.ServiceModelActivitiesSectionGroup)ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator ClrObject(ServiceModelActivitiesSectionGroup serviceModelActivitiesSectionGroup)
        {
            return serviceModelActivitiesSectionGroup == null ? null : ClrUtils.AsClrObject(serviceModelActivitiesSectionGroup._ServiceModelActivitiesSectionGroup);
        }

        /// <summary>
        /// DispIds run from 0 to 19 in declaration order and are the numbers COM clients bind to.
        /// Renumbering or inserting members changes what existing late-bound callers reach.
        /// </summary>
        [DispId(0)]
        public VallaRel.ServiceModel.Activities.Configuration.WorkflowHostingOptionsSection
            WorkflowHostingOptionsSection
        {
            // The framework returns its own section type. The implicit operator on the VallaRel
            // WorkflowHostingOptionsSection wraps it, and a null stays null.
            get { return _ServiceModelActivitiesSectionGroup.WorkflowHostingOptionsSection; }
        }

        [DispId(1)]
        public bool IsDeclared
        {
            // The cast to the base ConfigurationSectionGroup only exposes inherited members. The
            // members below use the same pattern.
            get { return ((System.Configuration.ConfigurationSectionGroup) _ServiceModelActivitiesSectionGroup).IsDeclared; }
        }

        [DispId(2)]
        public bool IsDeclarationRequired
        {
            get { return ((System.Configuration.ConfigurationSectionGroup) _ServiceModelActivitiesSectionGroup).IsDeclarationRequired; }
        }

        [DispId(3)]
        public string SectionGroupName
        {
            get { return ((System.Configuration.ConfigurationSectionGroup) _ServiceModelActivitiesSectionGroup).SectionGroupName; }
        }

        [DispId(4)]
        public string Name
        {
            get { return ((System.Configuration.ConfigurationSectionGroup) _ServiceModelActivitiesSectionGroup).Name; }
        }

        [DispId(5)]
        public string Type
        {
            get { return ((System.Configuration.ConfigurationSectionGroup) _ServiceModelActivitiesSectionGroup).Type; }
            set { ((System.Configuration.ConfigurationSectionGroup) _ServiceModelActivitiesSectionGroup).Type = value; }
        }

        [DispId(6)]
        public VallaRel.Configuration.ConfigurationSectionCollection Sections
        {
            get { return ((System.Configuration.ConfigurationSectionGroup) _ServiceModelActivitiesSectionGroup).Sections; }
        }

        [DispId(7)]
        public VallaRel.Configuration.ConfigurationSectionGroupCollection SectionGroups
        {
            get { return ((System.Configuration.ConfigurationSectionGroup) _ServiceModelActivitiesSectionGroup).SectionGroups; }
        }


        /// <summary>
        /// The two ForceDeclaration overloads get separate DispIds (8 and 9) because each DispId
        /// names exactly one member.
        /// </summary>
        [DispId(8)]
        public void ForceDeclaration()
        {
            ((System.Configuration.ConfigurationSectionGroup) _ServiceModelActivitiesSectionGroup).ForceDeclaration();
        }

        [DispId(9)]
        public void ForceDeclaration(
            bool force)
        {
            ((System.Configuration.ConfigurationSectionGroup) _ServiceModelActivitiesSectionGroup).ForceDeclaration(
                force);
        }

        [DispId(10)]
        public override string ToString()
        {
            return ((object) _ServiceModelActivitiesSectionGroup).ToString();
        }

        [DispId(11)]
        public override bool Equals(
            object obj)
        {
            // The argument first goes through ClrUtils.UnwrapObject, and the result is whatever
            // the framework object's Equals returns for that value. GetHashCode below also uses
            // the wrapped instance.
            return ((object) _ServiceModelActivitiesSectionGroup).Equals(
                ClrUtils.UnwrapObject(obj));
        }

        [DispId(12)]
        public bool Equals(
            ClrObject obj)
        {
            return ((object) _ServiceModelActivitiesSectionGroup).Equals(
                ClrUtils.UnwrapObject(obj));
        }

        [DispId(13)]
        public override int GetHashCode()
        {
            return ((object) _ServiceModelActivitiesSectionGroup).GetHashCode();
        }

        [DispId(14)]
        public VallaRel.Configuration.ConfigurationSectionGroup AsConfigurationSectionGroup()
        {
            // Returns a view typed as the VallaRel base ConfigurationSectionGroup, built by
            // ClrUtils.Wrap over this same framework instance. The constructor taking that base
            // type goes the other way.
            return ClrUtils.Wrap<VallaRel.Configuration.ConfigurationSectionGroup>(_ServiceModelActivitiesSectionGroup);
        }

        /// <summary>
        /// Hides object.GetType to report the runtime type of the wrapped framework instance.
        /// GetWrappedType below instead reports this wrapper class's own type.
        /// </summary>
        [DispId(15)]
        public new Type GetType()
        { return (Type)_ServiceModelActivitiesSectionGroup.GetType();}

        [DispId(16)]
        public Type GetWrappedType()
        { return (Type)base.GetType();}

        [DispId(17)]
        public object Unwrap()
        { return _ServiceModelActivitiesSectionGroup;}
        [DispId(18)]
        public IntPtr AsPointer()
        { return ClrUtils.AsPointer(_ServiceModelActivitiesSectionGroup);}

        [DispId(19)]
        public VallaRel.ClrObject AsClrObject()
        { return ClrUtils.AsClrObject(_ServiceModelActivitiesSectionGroup);}

    }
}
