/*
 * Exposes a WCF configuration element for TCP standard bindings through the VallaRel wrapper layer
 * and COM dispatch IDs. One private field holds the framework element, and every property and
 * method forwards to it. Collections and the current configuration are converted on the way out,
 * and comparison arguments are unwrapped on the way in. Implicit conversions to and from the
 * framework type and ClrObject make the wrapper interchangeable with those forms, with null
 * passing through unchanged. Because nothing is copied, state changed through the wrapper, such as
 * LockItem, is changed on the framework element itself.
 */
using System;
using System.Runtime.InteropServices;
using System.ServiceModel.Configuration;
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;
using VallaRel.Configuration;

namespace VallaRel.ServiceModel.Configuration
{
    public class NetTcpBindingCollectionElement : IClrObject
    {
        /// <summary>
        /// Sole state of the wrapper. It is set only by the constructors and shared with anyone who
        /// obtains it through Unwrap or the implicit conversion.
        /// </summary>
        private System.ServiceModel.Configuration.NetTcpBindingCollectionElement _NetTcpBindingCollectionElement;

        /// <summary>
        /// Keeps the reference without copying it. No null check is made, so a null argument makes
        /// later member calls throw NullReferenceException.
        /// </summary>
        public NetTcpBindingCollectionElement(System.ServiceModel.Configuration.NetTcpBindingCollectionElement netTcpBindingCollectionElement)
        {
            _NetTcpBindingCollectionElement = netTcpBindingCollectionElement;
        }

        /// <summary>
        /// Wraps a newly created framework element.
        /// </summary>
        public NetTcpBindingCollectionElement()
        {
            _NetTcpBindingCollectionElement = new System.ServiceModel.Configuration.NetTcpBindingCollectionElement();
        }

        /// <summary>
        /// Converts from the generic standard-binding wrapper: ClrUtils.UnWrap yields the framework
        /// element, which is handed to the storing constructor.
        /// </summary>
        public NetTcpBindingCollectionElement(GenericStandardBindingCollectionElement standardbindingcollectionelement) : this(ClrUtils.UnWrap<System.ServiceModel.Configuration.NetTcpBindingCollectionElement>(standardbindingcollectionelement))
        {
        }

        /// <summary>
        /// Gives null for a null input, so a missing framework value stays missing after
        /// conversion.
        /// </summary>
        public static implicit operator NetTcpBindingCollectionElement(System.ServiceModel.Configuration.NetTcpBindingCollectionElement netTcpBindingCollectionElement)
        {
            if (netTcpBindingCollectionElement != null)
            {
                return new NetTcpBindingCollectionElement(netTcpBindingCollectionElement);
            }

            return null;
        }

        public static implicit operator System.ServiceModel.Configuration.NetTcpBindingCollectionElement(NetTcpBindingCollectionElement netTcpBindingCollectionElement)
        {
            if (netTcpBindingCollectionElement != null)
            {
                return netTcpBindingCollectionElement._NetTcpBindingCollectionElement;
            }

            return null;
        }

        public static implicit operator NetTcpBindingCollectionElement(ClrObject rObject)
        {
            if (rObject != null)
            {
                // The cast to the framework type throws InvalidCastException when the handle
                // refers to an object of another type.
                return new NetTcpBindingCollectionElement(((System.ServiceModel.Configuration.NetTcpBindingCollectionElement)ClrUtils.UnwrapObject(rObject)));
            }

            return null;
        }

        public static implicit operator ClrObject(NetTcpBindingCollectionElement netTcpBindingCollectionElement)
        {
            if (netTcpBindingCollectionElement != null)
            {
                return ClrUtils.AsClrObject(netTcpBindingCollectionElement._NetTcpBindingCollectionElement);
            }

            return null;
        }

        /// <summary>
        /// Late-bound COM callers address members by these dispatch IDs, so each number must stay
        /// with its member.
        /// </summary>
        [DispId(0)]
        public GenericStandardBindingElementCollection Bindings => ClrUtils.Wrap<GenericStandardBindingElementCollection>(_NetTcpBindingCollectionElement.Bindings);
        [DispId(1)]
        public Type BindingType => (Type)_NetTcpBindingCollectionElement.BindingType;
        [DispId(2)]
        public GenericReadOnlyCollection ConfiguredBindings => ClrUtils.Wrap<GenericReadOnlyCollection>(_NetTcpBindingCollectionElement.ConfiguredBindings);
        [DispId(3)]
        public string BindingName => _NetTcpBindingCollectionElement.BindingName;
        [DispId(4)]
        public ConfigurationLockCollection LockAttributes => (ConfigurationLockCollection)_NetTcpBindingCollectionElement.LockAttributes;
        [DispId(5)]
        public ConfigurationLockCollection LockAllAttributesExcept => (ConfigurationLockCollection)_NetTcpBindingCollectionElement.LockAllAttributesExcept;
        [DispId(6)]
        public ConfigurationLockCollection LockElements => (ConfigurationLockCollection)_NetTcpBindingCollectionElement.LockElements;
        [DispId(7)]
        public ConfigurationLockCollection LockAllElementsExcept => (ConfigurationLockCollection)_NetTcpBindingCollectionElement.LockAllElementsExcept;

        [DispId(8)]
        public bool LockItem
        {
            get
            {
                return _NetTcpBindingCollectionElement.LockItem;
            }
            set
            {
                _NetTcpBindingCollectionElement.LockItem = value;
            }
        }

        [DispId(9)]
        public ElementInformation ElementInformation => (ElementInformation)_NetTcpBindingCollectionElement.ElementInformation;
        /// <summary>
        /// The target type is the VallaRel Configuration class, not the framework one, so a
        /// user-defined conversion on that class does the work.
        /// </summary>
        [DispId(10)]
        public VallaRel.Configuration.Configuration CurrentConfiguration => (VallaRel.Configuration.Configuration)_NetTcpBindingCollectionElement.CurrentConfiguration;

        [DispId(11)]
        public bool ContainsKey(string name)
        {
            return _NetTcpBindingCollectionElement.ContainsKey(name);
        }

        [DispId(12)]
        public bool IsReadOnly()
        {
            return _NetTcpBindingCollectionElement.IsReadOnly();
        }

        [DispId(13)]
        public override bool Equals(object compareTo)
        {
            return _NetTcpBindingCollectionElement.Equals(ClrUtils.UnwrapObject(compareTo));
        }

        [DispId(14)]
        public bool Equals(ClrObject compareTo)
        {
            return _NetTcpBindingCollectionElement.Equals(ClrUtils.UnwrapObject(compareTo));
        }

        [DispId(15)]
        public override int GetHashCode()
        {
            return _NetTcpBindingCollectionElement.GetHashCode();
        }

        [DispId(16)]
        public override string ToString()
        {
            return _NetTcpBindingCollectionElement.ToString();
        }

        [DispId(17)]
        public GenericStandardBindingCollectionElement AsGenericStandardBindingCollectionElement()
            => ClrUtils.Wrap<GenericStandardBindingCollectionElement>(_NetTcpBindingCollectionElement);

        [DispId(18)]
        public Type GetType()
        {
            return (Type)_NetTcpBindingCollectionElement.GetType();
        }

        [DispId(19)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        [DispId(20)]
        public object Unwrap()
        {
            return _NetTcpBindingCollectionElement;
        }

        [DispId(21)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_NetTcpBindingCollectionElement);
        }

        [DispId(22)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_NetTcpBindingCollectionElement);
        }
    }
}
