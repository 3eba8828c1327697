/*
 * Wraps a System.ServiceModel.Configuration BehaviorsSection, which holds the endpoint and service
 * behavior collections, in an IClrObject class whose members pass straight through to the held
 * section. The constructors take a raw section, create a new one, or unwrap a VallaRel
 * ConfigurationSection. The implicit conversions map null to null in both directions. System
 * configuration results are cast to their VallaRel types on the way out, and Equals arguments are
 * unwrapped on the way in.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Configuration;
using System.ServiceModel.Configuration;
using VallaRel.Configuration;
using VallaRel.Common;
namespace VallaRel.ServiceModel.Configuration
{
    
    
    public class BehaviorsSection : IClrObject
    {
        
        /// <summary>
        /// The wrapped section. Every member reads or writes it, and Unwrap hands out the same
        /// instance, so changes made on either side are shared.
        /// </summary>
        private System.ServiceModel.Configuration.BehaviorsSection _BehaviorsSection;
        
        public BehaviorsSection(System.ServiceModel.Configuration.BehaviorsSection behaviorsSection)
        {
            _BehaviorsSection = behaviorsSection;
        }
        
        /// <summary>
        /// Creates a fresh section instead of taking one read from a configuration file.
        /// </summary>
        public BehaviorsSection()
        {
            _BehaviorsSection = new System.ServiceModel.Configuration.BehaviorsSection();
        }
        
        /// <summary>
        /// ClrUtils.UnWrap pulls the System section out of the VallaRel ConfigurationSection, and
        /// the first constructor then stores it.
        /// </summary>
        public BehaviorsSection(VallaRel.Configuration.ConfigurationSection configurationsection) : 
            this(VallaRel.Common.ClrUtils.UnWrap<System.ServiceModel.Configuration.BehaviorsSection>(configurationsection))
        {
        }
        
        public static implicit operator BehaviorsSection(System.ServiceModel.Configuration.BehaviorsSection behaviorsSection)
        {
            if ((behaviorsSection != null))
            {
                return new BehaviorsSection(behaviorsSection);
            }
            return null;
        }
        
        /// <summary>
        /// Returns the held section itself, not a copy.
        /// </summary>
        public static implicit operator System.ServiceModel.Configuration.BehaviorsSection(BehaviorsSection behaviorsSection)
        {
            if ((behaviorsSection != null))
            {
                return behaviorsSection._BehaviorsSection;
            }
            return null;
        }
        
        /// <summary>
        /// The ClrObject is unwrapped and cast, so a value that is not a BehaviorsSection throws
        /// InvalidCastException.
        /// </summary>
        public static implicit operator BehaviorsSection(ClrObject rObject)
        {
            if ((rObject != null))
            {
                return new BehaviorsSection(((System.ServiceModel.Configuration.BehaviorsSection)(VallaRel.Common.ClrUtils.UnwrapObject(rObject))));
            }
            return null;
        }
        
        /// <summary>
        /// Wraps the inner section, not this wrapper.
        /// </summary>
        public static implicit operator VallaRel.ClrObject(BehaviorsSection behaviorsSection)
        {
            if ((behaviorsSection != null))
            {
                return VallaRel.Common.ClrUtils.AsClrObject(behaviorsSection._BehaviorsSection);
            }
            return null;
        }
        
        [DispId(0)]
        public EndpointBehaviorElementCollection EndpointBehaviors
        {
            get
            {
                return ((EndpointBehaviorElementCollection)(_BehaviorsSection.EndpointBehaviors));
            }
        }
        
        [DispId(1)]
        public ServiceBehaviorElementCollection ServiceBehaviors
        {
            get
            {
                return ((ServiceBehaviorElementCollection)(_BehaviorsSection.ServiceBehaviors));
            }
        }
        
        [DispId(2)]
        public VallaRel.Configuration.SectionInformation SectionInformation
        {
            get
            {
                return ((VallaRel.Configuration.SectionInformation)(_BehaviorsSection.SectionInformation));
            }
        }
        
        [DispId(3)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAttributes
        {
            get
            {
                return ((VallaRel.Configuration.ConfigurationLockCollection)(_BehaviorsSection.LockAttributes));
            }
        }
        
        [DispId(4)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept
        {
            get
            {
                return ((VallaRel.Configuration.ConfigurationLockCollection)(_BehaviorsSection.LockAllAttributesExcept));
            }
        }
        
        [DispId(5)]
        public VallaRel.Configuration.ConfigurationLockCollection LockElements
        {
            get
            {
                return ((VallaRel.Configuration.ConfigurationLockCollection)(_BehaviorsSection.LockElements));
            }
        }
        
        [DispId(6)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept
        {
            get
            {
                return ((VallaRel.Configuration.ConfigurationLockCollection)(_BehaviorsSection.LockAllElementsExcept));
            }
        }
        
        /// <summary>
        /// The setter writes straight to the wrapped section, so the lock is set on the section
        /// itself.
        /// </summary>
        [DispId(7)]
        public bool LockItem
        {
            get
            {
                return _BehaviorsSection.LockItem;
            }
            set
            {
                _BehaviorsSection.LockItem = value;
            }
        }
        
        [DispId(8)]
        public VallaRel.Configuration.ElementInformation ElementInformation
        {
            get
            {
                return ((VallaRel.Configuration.ElementInformation)(_BehaviorsSection.ElementInformation));
            }
        }
        
        [DispId(9)]
        public VallaRel.Configuration.Configuration CurrentConfiguration
        {
            get
            {
                return ((VallaRel.Configuration.Configuration)(_BehaviorsSection.CurrentConfiguration));
            }
        }
        
        [DispId(10)]
        public bool IsReadOnly()
        {
            return _BehaviorsSection.IsReadOnly();
        }
        
        /// <summary>
        /// The argument is unwrapped first, so the section's own Equals compares against the
        /// underlying object.
        /// </summary>
        [DispId(11)]
        public override bool Equals(object compareTo)
        {
            return _BehaviorsSection.Equals(VallaRel.Common.ClrUtils.UnwrapObject(compareTo));
        }
        
        [DispId(12)]
        public bool Equals(ClrObject compareTo)
        {
            return _BehaviorsSection.Equals(VallaRel.Common.ClrUtils.UnwrapObject(compareTo));
        }
        
        /// <summary>
        /// Takes the hash from the inner section, matching the way Equals compares.
        /// </summary>
        [DispId(13)]
        public override int GetHashCode()
        {
            return _BehaviorsSection.GetHashCode();
        }
        
        [DispId(14)]
        public override string ToString()
        {
            return _BehaviorsSection.ToString();
        }
        
        /// <summary>
        /// Exposes the same section under the base ConfigurationSection wrapper; the constructor
        /// that takes a ConfigurationSection accepts it back.
        /// </summary>
        [DispId(15)]
        public VallaRel.Configuration.ConfigurationSection AsConfigurationSection()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Configuration.ConfigurationSection>(_BehaviorsSection);
        }
        
        [DispId(16)]
        public VallaRel.Type GetType()
        {
            return ((Type)(_BehaviorsSection.GetType()));
        }
        
        [DispId(17)]
        public System.Type GetWrappedType()
        {
            return ((Type)(base.GetType()));
        }
        
        [DispId(18)]
        public object Unwrap()
        {
            return _BehaviorsSection;
        }
        
        [DispId(19)]
        public VallaRel.IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_BehaviorsSection);
        }
        
        [DispId(20)]
        public VallaRel.ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_BehaviorsSection);
        }
    }
}
