/*
 * Wraps a framework ServiceModelActivationSectionGroup, the configuration group holding the
 * diagnostics, net pipe and net TCP activation sections, for late-bound callers. Each member
 * forwards to one stored group, and section and collection results become VallaRel types by cast.
 * The implicit conversions move between wrapper, framework group and ClrObject, mapping null to
 * null. AsConfigurationSectionGroup and the constructor taking a ConfigurationSectionGroup move
 * between this wrapper and its base-class wrapper over the same group.
 * ServiceModelActivationSectionGroupHelper.GetSectionGroup produces instances through the
 * conversion here.
 */
using System;
using System.ServiceModel.Activation.Configuration;
using VallaRel.Configuration;
using VallaRel.Common;
using System.Runtime.InteropServices;
using System.Configuration;
using System.ServiceModel.Activation.Configuration;

namespace VallaRel.ServiceModel.Activation.Configuration
{

    public class ServiceModelActivationSectionGroup : IClrObject
    {
        /// <summary>
        /// Set only in the constructors. Every member reads through it, so it must not be null.
        /// </summary>
        private System.ServiceModel.Activation.Configuration.ServiceModelActivationSectionGroup _ServiceModelActivationSectionGroup;
        public ServiceModelActivationSectionGroup(System.ServiceModel.Activation.Configuration.ServiceModelActivationSectionGroup serviceModelActivationSectionGroup)
        {
            _ServiceModelActivationSectionGroup = serviceModelActivationSectionGroup;
        }
        public ServiceModelActivationSectionGroup()
        {
            this._ServiceModelActivationSectionGroup = new System.ServiceModel.Activation.Configuration.ServiceModelActivationSectionGroup();
        }
        /// <summary>
        /// Fully qualified because System.Configuration and VallaRel.Configuration are both
        /// imported and each defines ConfigurationSectionGroup, so the simple name would be
        /// ambiguous. ClrUtils.UnWrap's result becomes the wrapped group through the first
        /// constructor.
        /// </summary>
        public ServiceModelActivationSectionGroup(VallaRel.Configuration.ConfigurationSectionGroup configurationsectiongroup) : this(ClrUtils.UnWrap<System.ServiceModel.Activation.Configuration.ServiceModelActivationSectionGroup>(configurationsectiongroup))
        { }
        public static implicit operator ServiceModelActivationSectionGroup(System.ServiceModel.Activation.Configuration.ServiceModelActivationSectionGroup serviceModelActivationSectionGroup)
        {
            if (serviceModelActivationSectionGroup != null) return new ServiceModelActivationSectionGroup(serviceModelActivationSectionGroup); else return null;
        }
        public static implicit operator System.ServiceModel.Activation.Configuration.ServiceModelActivationSectionGroup(ServiceModelActivationSectionGroup serviceModelActivationSectionGroup)
        {

            if (serviceModelActivationSectionGroup != null) return serviceModelActivationSectionGroup._ServiceModelActivationSectionGroup; else return null;
        }
        /// <summary>
        /// A ClrObject holding any other type fails the cast.
        /// </summary>
        public static implicit operator ServiceModelActivationSectionGroup(ClrObject rObject)
        {
            if (rObject != null) return new ServiceModelActivationSectionGroup((System.ServiceModel.Activation.Configuration.ServiceModelActivationSectionGroup)ClrUtils.UnwrapObject(rObject)); else return null;
        }
        public static implicit operator ClrObject(ServiceModelActivationSectionGroup serviceModelActivationSectionGroup)
        {
            if (serviceModelActivationSectionGroup != null) return ClrUtils.AsClrObject(serviceModelActivationSectionGroup._ServiceModelActivationSectionGroup); else return null;
        }
        /// <summary>
        /// This getter and the two below are read-only. Each read casts the framework section to
        /// the type in the signature.
        /// </summary>
        [DispId(0)]
        public DiagnosticSection_Activation Diagnostics
        {
            get
            {
                return (DiagnosticSection_Activation)_ServiceModelActivationSectionGroup.Diagnostics;
            }
        }

        [DispId(1)]
        public NetPipeSection NetPipe
        {
            get
            {
                return (NetPipeSection)_ServiceModelActivationSectionGroup.NetPipe;
            }
        }

        [DispId(2)]
        public NetTcpSection NetTcp
        {
            get
            {
                return (NetTcpSection)_ServiceModelActivationSectionGroup.NetTcp;
            }
        }

        /// <summary>
        /// IsDeclared and IsDeclarationRequired only report the framework group's state.
        /// ForceDeclaration below is what changes whether the group is written as declared.
        /// </summary>
        [DispId(3)]
        public bool IsDeclared
        {
            get
            {
                return _ServiceModelActivationSectionGroup.IsDeclared;
            }
        }

        [DispId(4)]
        public bool IsDeclarationRequired
        {
            get
            {
                return _ServiceModelActivationSectionGroup.IsDeclarationRequired;
            }
        }

        [DispId(5)]
        public string SectionGroupName
        {
            get
            {
                return _ServiceModelActivationSectionGroup.SectionGroupName;
            }
        }

        [DispId(6)]
        public string Name
        {
            get
            {
                return _ServiceModelActivationSectionGroup.Name;
            }
        }

        /// <summary>
        /// Type is the only writable member. A write changes the framework group directly.
        /// </summary>
        [DispId(7)]
        public string Type
        {
            get
            {
                return _ServiceModelActivationSectionGroup.Type;
            }
            set
            {
                _ServiceModelActivationSectionGroup.Type = value;
            }
        }

        /// <summary>
        /// Fully qualified because System.Configuration also defines ConfigurationSectionCollection
        /// and ConfigurationSectionGroupCollection. With both namespaces imported, the simple names
        /// would be ambiguous.
        /// </summary>
        [DispId(8)]
        public VallaRel.Configuration.ConfigurationSectionCollection Sections
        {
            get
            {
                return (VallaRel.Configuration.ConfigurationSectionCollection)_ServiceModelActivationSectionGroup.Sections;
            }
        }

        [DispId(9)]
        public VallaRel.Configuration.ConfigurationSectionGroupCollection SectionGroups
        {
            get
            {
                return (VallaRel.Configuration.ConfigurationSectionGroupCollection)_ServiceModelActivationSectionGroup.SectionGroups;
            }
        }

        /// <summary>
        /// Forwards to the framework's parameterless ForceDeclaration. The overload below lets the
        /// caller pass false to drop a forced declaration.
        /// </summary>
        [DispId(10)]
        public void ForceDeclaration()
        {
            _ServiceModelActivationSectionGroup.ForceDeclaration();
        }

        [DispId(11)]
        public void ForceDeclaration(bool force)
        {
            _ServiceModelActivationSectionGroup.ForceDeclaration(force);
        }

        [DispId(12)]
        public override string ToString()
        {
            return _ServiceModelActivationSectionGroup.ToString();
        }

        /// <summary>
        /// Equality and hashing both come from the framework group, after ClrUtils.UnwrapObject is
        /// applied to the argument.
        /// </summary>
        [DispId(13)]
        public override bool Equals(object obj)
        {
            return _ServiceModelActivationSectionGroup.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(14)]
        public bool Equals(ClrObject obj)
        {
            return _ServiceModelActivationSectionGroup.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(15)]
        public override int GetHashCode()
        {
            return _ServiceModelActivationSectionGroup.GetHashCode();
        }

        /// <summary>
        /// Passes the same stored group to ClrUtils.Wrap under the base-class wrapper type. The
        /// constructor taking a ConfigurationSectionGroup goes the other way.
        /// </summary>
        [DispId(16)]
        public VallaRel.Configuration.ConfigurationSectionGroup AsConfigurationSectionGroup()
        {
            return ClrUtils.Wrap<VallaRel.Configuration.ConfigurationSectionGroup>(_ServiceModelActivationSectionGroup);
        }

        /// <summary>
        /// Hides object.GetType and returns the framework group's runtime type. GetWrappedType
        /// returns this wrapper class instead.
        /// </summary>
        [DispId(17)]
        public new Type GetType()
        {
            return _ServiceModelActivationSectionGroup.GetType();
        }

        [DispId(18)]
        public Type GetWrappedType()
        {
            return typeof(ServiceModelActivationSectionGroup);
        }

        [DispId(19)]
        public Object Unwrap()
        {
            return _ServiceModelActivationSectionGroup;
        }

        [DispId(20)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_ServiceModelActivationSectionGroup);
        }

        [DispId(21)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_ServiceModelActivationSectionGroup);
        }

    }

}
