/*
 * Wraps one framework BackupEndpointElement, a configuration entry whose main setting is
 * EndpointName, for use through this library's types and through COM late binding. Each member
 * forwards to the held framework element, so edits through any wrapper around that element are
 * seen by all of them. Its conversion operator to the framework type is what lets
 * BackupEndpointCollection.Add and Remove pass a wrapper straight to the framework collection. The
 * conversion from ClrObject unwraps and casts, and null maps to null in every direction.
 */
using VallaRel.Common;
using VallaRel.Configuration;
using System;
using System.Runtime.InteropServices;

namespace VallaRel.ServiceModel.Routing.Configuration
{
    public class BackupEndpointElement : IClrObject
    {
        /// <summary>
        /// Set only by constructors and never replaced afterwards. A null passed to the first
        /// constructor makes every forwarding member throw NullReferenceException.
        /// </summary>
        private System.ServiceModel.Routing.Configuration.BackupEndpointElement _BackupEndpointElement;

        public BackupEndpointElement(System.ServiceModel.Routing.Configuration.BackupEndpointElement backupEndpointElement)
        {
            _BackupEndpointElement = backupEndpointElement;
        }

        public BackupEndpointElement()
        {
            _BackupEndpointElement = new System.ServiceModel.Routing.Configuration.BackupEndpointElement();
        }

        /// <summary>
        /// Chains to the first constructor with whatever framework element ClrUtils.UnWrap returns
        /// for the general element wrapper.
        /// </summary>
        public BackupEndpointElement(ConfigurationElement configurationelement) : this(ClrUtils.UnWrap<System.ServiceModel.Routing.Configuration.BackupEndpointElement>(configurationelement))
        {

        }

        public static implicit operator BackupEndpointElement(System.ServiceModel.Routing.Configuration.BackupEndpointElement backupEndpointElement)
        {
            if (backupEndpointElement != null)
            {
                return new BackupEndpointElement(backupEndpointElement);
            }

            return null;
        }

        /// <summary>
        /// Hands back the held element itself, so BackupEndpointCollection.Add passes this exact
        /// framework object to the collection. A later EndpointName change through the wrapper
        /// therefore reaches that same object.
        /// </summary>
        public static implicit operator System.ServiceModel.Routing.Configuration.BackupEndpointElement(BackupEndpointElement backupEndpointElement)
        {
            if (backupEndpointElement != null)
            {
                return backupEndpointElement._BackupEndpointElement;
            }

            return null;
        }

        /// <summary>
        /// A ClrObject holding anything other than the framework element type makes the cast throw
        /// InvalidCastException.
        /// </summary>
        public static implicit operator BackupEndpointElement(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new BackupEndpointElement((System.ServiceModel.Routing.Configuration.BackupEndpointElement)ClrUtils.UnwrapObject(rObject));
            }

            return null;
        }

        public static implicit operator ClrObject(BackupEndpointElement backupEndpointElement)
        {
            if (backupEndpointElement != null)
            {
                return ClrUtils.AsClrObject(backupEndpointElement._BackupEndpointElement);
            }

            return null;
        }



        [DispId(0)]
        public string EndpointName
        {
            get { return _BackupEndpointElement.EndpointName; }
            // Writes straight to the framework element. The wrapper adds no checks of its own, so
            // any validation or read-only rule is the framework's.
            set { _BackupEndpointElement.EndpointName = value; }
        }

        [DispId(1)]
        public ConfigurationLockCollection LockAttributes
        {
            // Casts the framework lock collection to this library's wrapper type. The other lock
            // properties, ElementInformation and CurrentConfiguration follow the same pattern.
            get { return (ConfigurationLockCollection)_BackupEndpointElement.LockAttributes; }
        }

        [DispId(2)]
        public ConfigurationLockCollection LockAllAttributesExcept
        {
            get { return (ConfigurationLockCollection)_BackupEndpointElement.LockAllAttributesExcept; }
        }

        [DispId(3)]
        public ConfigurationLockCollection LockElements
        {
            get { return (ConfigurationLockCollection)_BackupEndpointElement.LockElements; }
        }

        [DispId(4)]
        public ConfigurationLockCollection LockAllElementsExcept
        {
            get { return (ConfigurationLockCollection)_BackupEndpointElement.LockAllElementsExcept; }
        }

        [DispId(5)]
        public bool LockItem
        {
            get { return _BackupEndpointElement.LockItem; }
            set { _BackupEndpointElement.LockItem = value; }
        }

        [DispId(6)]
        public ElementInformation ElementInformation
        {
            get { return (ElementInformation)_BackupEndpointElement.ElementInformation; }
        }

        [DispId(7)]
        public VallaRel.Configuration.Configuration CurrentConfiguration
        {
            get { return (VallaRel.Configuration.Configuration)_BackupEndpointElement.CurrentConfiguration; }
        }




        [DispId(8)]
        public bool IsReadOnly()
        {
            return _BackupEndpointElement.IsReadOnly();
        }

        [DispId(9)]
        public override bool Equals(object compareTo)
        {
            // Unwraps the argument so a wrapper passed in is compared by the framework element it
            // holds. GetHashCode below also uses the held element, which keeps the pair
            // consistent.
            return _BackupEndpointElement.Equals(ClrUtils.UnwrapObject(compareTo));
        }

        [DispId(10)]
        public bool Equals(ClrObject compareTo)
        {
            return _BackupEndpointElement.Equals(ClrUtils.UnwrapObject(compareTo));
        }

        [DispId(11)]
        public override int GetHashCode()
        {
            return _BackupEndpointElement.GetHashCode();
        }

        [DispId(12)]
        public override string ToString()
        {
            return _BackupEndpointElement.ToString();
        }

        [DispId(13)]
        public ConfigurationElement AsConfigurationElement()
        {
            // Serves callers that expect the general ConfigurationElement wrapper. The constructor
            // taking a ConfigurationElement goes the other way through ClrUtils.UnWrap.
            return ClrUtils.Wrap<ConfigurationElement>(_BackupEndpointElement);
        }

        [DispId(14)]
        public new Type GetType()
        {
            // Returns the held framework type, while GetWrappedType below returns this wrapper's
            // own type. Calls through an object-typed reference bypass this hiding member.
            return _BackupEndpointElement.GetType();
        }

        [DispId(15)]
        public new Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(16)]
        public object Unwrap()
        {
            return _BackupEndpointElement;
        }

        [DispId(17)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_BackupEndpointElement);
        }

        [DispId(18)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_BackupEndpointElement);
        }
    }
}
