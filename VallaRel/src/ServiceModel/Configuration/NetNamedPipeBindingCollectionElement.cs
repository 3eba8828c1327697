/*
 * Wraps the WCF configuration element that holds named-pipe standard bindings so that callers
 * using the VallaRel wrapper types and COM late binding can reach it. Each member forwards to the
 * one framework object kept in the private field. Values going out are rewrapped with
 * ClrUtils.Wrap or cast, and arguments coming in pass through UnwrapObject first. Implicit
 * conversions let framework objects, ClrObject handles and this wrapper stand in for one another,
 * and they map null to null. The wrapper keeps no state of its own, so changes such as LockItem
 * land on the shared framework element.
 */
using System;
using System.Runtime.InteropServices;
using System.ServiceModel.Configuration;
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;
using VallaRel.Configuration;

namespace VallaRel.ServiceModel.Configuration
{
    public class NetNamedPipeBindingCollectionElement : IClrObject
    {
        /// <summary>
        /// The wrapped framework element. Every member reads or writes through it, and it is
        /// assigned only in the constructors.
        /// </summary>
        private System.ServiceModel.Configuration.NetNamedPipeBindingCollectionElement _NetNamedPipeBindingCollectionElement;

        /// <summary>
        /// Stores the given reference as is, without copying and without a null check. If null is
        /// passed, later member calls throw NullReferenceException.
        /// </summary>
        public NetNamedPipeBindingCollectionElement(System.ServiceModel.Configuration.NetNamedPipeBindingCollectionElement netNamedPipeBindingCollectionElement)
        {
            _NetNamedPipeBindingCollectionElement = netNamedPipeBindingCollectionElement;
        }

        /// <summary>
        /// Creates a new framework element for this wrapper to own.
        /// </summary>
        public NetNamedPipeBindingCollectionElement()
        {
            _NetNamedPipeBindingCollectionElement = new System.ServiceModel.Configuration.NetNamedPipeBindingCollectionElement();
        }

        /// <summary>
        /// Narrows a generic standard-binding wrapper to this type. ClrUtils.UnWrap pulls out the
        /// framework element, which then goes through the storing constructor above.
        /// </summary>
        public NetNamedPipeBindingCollectionElement(GenericStandardBindingCollectionElement standardbindingcollectionelement) : this(ClrUtils.UnWrap<System.ServiceModel.Configuration.NetNamedPipeBindingCollectionElement>(standardbindingcollectionelement))
        {
        }

        /// <summary>
        /// Null converts to null rather than to a wrapper holding null.
        /// </summary>
        public static implicit operator NetNamedPipeBindingCollectionElement(System.ServiceModel.Configuration.NetNamedPipeBindingCollectionElement netNamedPipeBindingCollectionElement)
        {
            if (netNamedPipeBindingCollectionElement != null)
            {
                return new NetNamedPipeBindingCollectionElement(netNamedPipeBindingCollectionElement);
            }

            return null;
        }

        /// <summary>
        /// Returns the very reference the wrapper holds, so edits made on the result show through
        /// the wrapper.
        /// </summary>
        public static implicit operator System.ServiceModel.Configuration.NetNamedPipeBindingCollectionElement(NetNamedPipeBindingCollectionElement netNamedPipeBindingCollectionElement)
        {
            if (netNamedPipeBindingCollectionElement != null)
            {
                return netNamedPipeBindingCollectionElement._NetNamedPipeBindingCollectionElement;
            }

            return null;
        }

        /// <summary>
        /// If the unwrapped object is of any other type, the explicit cast throws
        /// InvalidCastException.
        /// </summary>
        public static implicit operator NetNamedPipeBindingCollectionElement(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new NetNamedPipeBindingCollectionElement(((System.ServiceModel.Configuration.NetNamedPipeBindingCollectionElement)ClrUtils.UnwrapObject(rObject)));
            }

            return null;
        }

        public static implicit operator ClrObject(NetNamedPipeBindingCollectionElement netNamedPipeBindingCollectionElement)
        {
            if (netNamedPipeBindingCollectionElement != null)
            {
                return ClrUtils.AsClrObject(netNamedPipeBindingCollectionElement._NetNamedPipeBindingCollectionElement);
            }

            return null;
        }

        /// <summary>
        /// DispId values 0 through 22 fix the dispatch IDs that late-bound COM callers use.
        /// Renumbering or reusing one changes which member such a caller reaches.
        /// </summary>
        [DispId(0)]
        public GenericStandardBindingElementCollection Bindings => ClrUtils.Wrap<GenericStandardBindingElementCollection>(_NetNamedPipeBindingCollectionElement.Bindings);
        [DispId(1)]
        public Type BindingType => (Type)_NetNamedPipeBindingCollectionElement.BindingType;
        [DispId(2)]
        public GenericReadOnlyCollection ConfiguredBindings => ClrUtils.Wrap<GenericReadOnlyCollection>(_NetNamedPipeBindingCollectionElement.ConfiguredBindings);
        [DispId(3)]
        public string BindingName => _NetNamedPipeBindingCollectionElement.BindingName;
        [DispId(4)]
        public ConfigurationLockCollection LockAttributes => (ConfigurationLockCollection)_NetNamedPipeBindingCollectionElement.LockAttributes;
        [DispId(5)]
        public ConfigurationLockCollection LockAllAttributesExcept => (ConfigurationLockCollection)_NetNamedPipeBindingCollectionElement.LockAllAttributesExcept;
        [DispId(6)]
        public ConfigurationLockCollection LockElements => (ConfigurationLockCollection)_NetNamedPipeBindingCollectionElement.LockElements;
        [DispId(7)]
        public ConfigurationLockCollection LockAllElementsExcept => (ConfigurationLockCollection)_NetNamedPipeBindingCollectionElement.LockAllElementsExcept;

        [DispId(8)]
        public bool LockItem
        {
            get
            {
                return _NetNamedPipeBindingCollectionElement.LockItem;
            }
            set
            {
                _NetNamedPipeBindingCollectionElement.LockItem = value;
            }
        }

        [DispId(9)]
        public ElementInformation ElementInformation => (ElementInformation)_NetNamedPipeBindingCollectionElement.ElementInformation;
        /// <summary>
        /// VallaRel.Configuration.Configuration is not the framework's Configuration type, so this
        /// cast runs a user-defined conversion declared on the VallaRel type.
        /// </summary>
        [DispId(10)]
        public VallaRel.Configuration.Configuration CurrentConfiguration => (VallaRel.Configuration.Configuration)_NetNamedPipeBindingCollectionElement.CurrentConfiguration;

        [DispId(11)]
        public bool ContainsKey(string name)
        {
            return _NetNamedPipeBindingCollectionElement.ContainsKey(name);
        }
        [DispId(12)]
        public bool IsReadOnly()
        {
            return _NetNamedPipeBindingCollectionElement.IsReadOnly();
        }

        [DispId(13)]
        public override bool Equals(object compareTo)
        {
            return _NetNamedPipeBindingCollectionElement.Equals(ClrUtils.UnwrapObject(compareTo));
        }

        [DispId(14)]
        public bool Equals(ClrObject compareTo)
        {
            return _NetNamedPipeBindingCollectionElement.Equals(ClrUtils.UnwrapObject(compareTo));
        }

        [DispId(15)]
        public override int GetHashCode()
        {
            return _NetNamedPipeBindingCollectionElement.GetHashCode();
        }

        [DispId(16)]
        public override string ToString()
        {
            return _NetNamedPipeBindingCollectionElement.ToString();
        }

        [DispId(17)]
        public GenericStandardBindingCollectionElement AsGenericStandardBindingCollectionElement()
            => ClrUtils.Wrap<GenericStandardBindingCollectionElement>(_NetNamedPipeBindingCollectionElement);

        [DispId(18)]
        public Type GetType()
        {
            return (Type)_NetNamedPipeBindingCollectionElement.GetType();
        }

        [DispId(19)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        [DispId(20)]
        public object Unwrap()
        {
            return _NetNamedPipeBindingCollectionElement;
        }

        [DispId(21)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_NetNamedPipeBindingCollectionElement);
        }

        [DispId(22)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_NetNamedPipeBindingCollectionElement);
        }
    }
}
