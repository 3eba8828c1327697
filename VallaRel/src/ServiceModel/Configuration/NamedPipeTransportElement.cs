/*
 * Wraps a System.ServiceModel.Configuration.NamedPipeTransportElement in a same-named class that
 * implements IClrObject and forwards each property and method to the held instance. A wrapper is
 * obtained from a constructor or from an implicit conversion from the framework type or from
 * ClrObject. The element leaves again through the reverse conversions, Unwrap, AsPointer or
 * AsClrObject. The single field is all the state there is, so reads and writes go straight to the
 * wrapped element. Changes made through the wrapper are therefore seen by any other code that
 * holds the same element.
 */
using System;
using System.Net.Security;
using System.Runtime.InteropServices;
using System.ServiceModel;
using System.ServiceModel.Configuration;
using VallaRel;
using VallaRel.Common;
using VallaRel.Configuration;
using VallaRel.ServiceModel.Channels;

namespace VallaRel.ServiceModel.Configuration
{
    public class NamedPipeTransportElement : IClrObject
    {
        /// <summary>
        /// Set only in the constructors and never reassigned afterwards, so every member of a given
        /// wrapper works on the same instance.
        /// </summary>
        private System.ServiceModel.Configuration.NamedPipeTransportElement _NamedPipeTransportElement;

        /// <summary>
        /// Keeps the given reference without copying it and without a null check; if null is
        /// passed, later member access throws NullReferenceException.
        /// </summary>
        public NamedPipeTransportElement(System.ServiceModel.Configuration.NamedPipeTransportElement namedPipeTransportElement)
        {
            _NamedPipeTransportElement = namedPipeTransportElement;
        }

        /// <summary>
        /// Creates a new framework element with its own defaults, so no other code holds this
        /// element until it is handed out.
        /// </summary>
        public NamedPipeTransportElement()
        {
            _NamedPipeTransportElement = new System.ServiceModel.Configuration.NamedPipeTransportElement();
        }

        /// <summary>
        /// Chains to the storing constructor after ClrUtils.UnWrap pulls the framework element out
        /// of the base-type wrapper, so both wrappers share one element.
        /// </summary>
        public NamedPipeTransportElement(ConnectionOrientedTransportElement connectionorientedtransportelement) : this(ClrUtils.UnWrap<System.ServiceModel.Configuration.NamedPipeTransportElement>(connectionorientedtransportelement))
        {
        }

        /// <summary>
        /// Null maps to null rather than to a wrapper around null, so a null on one side stays null
        /// on the other.
        /// </summary>
        public static implicit operator NamedPipeTransportElement(System.ServiceModel.Configuration.NamedPipeTransportElement namedPipeTransportElement)
        {
            if (namedPipeTransportElement != null)
                return new NamedPipeTransportElement(namedPipeTransportElement);

            return null;
        }

        /// <summary>
        /// Hands back the held instance itself, so edits made through the result show through this
        /// wrapper too.
        /// </summary>
        public static implicit operator System.ServiceModel.Configuration.NamedPipeTransportElement(NamedPipeTransportElement namedPipeTransportElement)
        {
            if (namedPipeTransportElement != null)
                return namedPipeTransportElement._NamedPipeTransportElement;

            return null;
        }

        /// <summary>
        /// Unwraps with ClrUtils.UnwrapObject and then casts; if the object is of another type, the
        /// cast throws InvalidCastException.
        /// </summary>
        public static implicit operator NamedPipeTransportElement(ClrObject rObject)
        {
            if (rObject != null)
                return new NamedPipeTransportElement((System.ServiceModel.Configuration.NamedPipeTransportElement)ClrUtils.UnwrapObject(rObject));

            return null;
        }

        /// <summary>
        /// Gives the same result as the AsClrObject method, except that a null wrapper yields null
        /// instead of throwing.
        /// </summary>
        public static implicit operator ClrObject(NamedPipeTransportElement namedPipeTransportElement)
        {
            if (namedPipeTransportElement != null)
                return ClrUtils.AsClrObject(namedPipeTransportElement._NamedPipeTransportElement);

            return null;
        }

        /// <summary>
        /// Each property from here on forwards its get and set directly to the wrapped element, so
        /// any limits or validation come from the framework type alone.
        /// </summary>
        [DispId(0)]
        public Type BindingElementType { get { return _NamedPipeTransportElement.BindingElementType; } }

        [DispId(1)]
        public NamedPipeConnectionPoolSettingsElement ConnectionPoolSettings { get { return _NamedPipeTransportElement.ConnectionPoolSettings; } set { _NamedPipeTransportElement.ConnectionPoolSettings = value; } }

        [DispId(2)]
        public NamedPipeSettingsElement PipeSettings { get { return _NamedPipeTransportElement.PipeSettings; } set { _NamedPipeTransportElement.PipeSettings = value; } }

        [DispId(3)]
        public int ConnectionBufferSize { get { return _NamedPipeTransportElement.ConnectionBufferSize; } set { _NamedPipeTransportElement.ConnectionBufferSize = value; } }

        [DispId(4)]
        public System.ServiceModel.HostNameComparisonMode HostNameComparisonMode { get { return _NamedPipeTransportElement.HostNameComparisonMode; } set { _NamedPipeTransportElement.HostNameComparisonMode = value; } }

        [DispId(5)]
        public TimeSpan ChannelInitializationTimeout { get { return _NamedPipeTransportElement.ChannelInitializationTimeout; } set { _NamedPipeTransportElement.ChannelInitializationTimeout = value; } }

        [DispId(6)]
        public int MaxBufferSize { get { return _NamedPipeTransportElement.MaxBufferSize; } set { _NamedPipeTransportElement.MaxBufferSize = value; } }

        [DispId(7)]
        public int MaxPendingConnections { get { return _NamedPipeTransportElement.MaxPendingConnections; } set { _NamedPipeTransportElement.MaxPendingConnections = value; } }

        [DispId(8)]
        public TimeSpan MaxOutputDelay { get { return _NamedPipeTransportElement.MaxOutputDelay; } set { _NamedPipeTransportElement.MaxOutputDelay = value; } }

        [DispId(9)]
        public int MaxPendingAccepts { get { return _NamedPipeTransportElement.MaxPendingAccepts; } set { _NamedPipeTransportElement.MaxPendingAccepts = value; } }

        [DispId(10)]
        public System.ServiceModel.TransferMode TransferMode { get { return _NamedPipeTransportElement.TransferMode; } set { _NamedPipeTransportElement.TransferMode = value; } }

        [DispId(11)]
        public bool ManualAddressing { get { return _NamedPipeTransportElement.ManualAddressing; } set { _NamedPipeTransportElement.ManualAddressing = value; } }

        [DispId(12)]
        public long MaxBufferPoolSize { get { return _NamedPipeTransportElement.MaxBufferPoolSize; } set { _NamedPipeTransportElement.MaxBufferPoolSize = value; } }

        [DispId(13)]
        public long MaxReceivedMessageSize { get { return _NamedPipeTransportElement.MaxReceivedMessageSize; } set { _NamedPipeTransportElement.MaxReceivedMessageSize = value; } }

        [DispId(14)]
        public string ConfigurationElementName { get { return _NamedPipeTransportElement.ConfigurationElementName; } }

        [DispId(15)]
        public ConfigurationLockCollection LockAttributes { get { return _NamedPipeTransportElement.LockAttributes; } }

        [DispId(16)]
        public ConfigurationLockCollection LockAllAttributesExcept { get { return _NamedPipeTransportElement.LockAllAttributesExcept; } }

        [DispId(17)]
        public ConfigurationLockCollection LockElements { get { return _NamedPipeTransportElement.LockElements; } }

        [DispId(18)]
        public ConfigurationLockCollection LockAllElementsExcept { get { return _NamedPipeTransportElement.LockAllElementsExcept; } }
        
        [DispId(19)]
        public bool LockItem { get { return _NamedPipeTransportElement.LockItem; } set { _NamedPipeTransportElement.LockItem = value; } }

        [DispId(20)]
        public ElementInformation ElementInformation { get { return _NamedPipeTransportElement.ElementInformation; } }

        /// <summary>
        /// The getter returns the framework element's configuration as
        /// VallaRel.Configuration.Configuration through a conversion that type must supply.
        /// </summary>
        [DispId(21)]
        public VallaRel.Configuration.Configuration CurrentConfiguration { get { return _NamedPipeTransportElement.CurrentConfiguration; } }

        [DispId(22)]
        public void ApplyConfiguration(BindingElement bindingElement) { _NamedPipeTransportElement.ApplyConfiguration(bindingElement); }

        [DispId(23)]
        public void CopyFrom(ServiceModelExtensionElement from) { _NamedPipeTransportElement.CopyFrom(from); }

        [DispId(24)]
        public bool IsReadOnly() { return _NamedPipeTransportElement.IsReadOnly(); }

        /// <summary>
        /// The argument is unwrapped first, so comparing with another wrapper compares the two
        /// underlying elements; the framework element's Equals then decides.
        /// </summary>
        [DispId(25)]
        public override bool Equals(object compareTo) { return _NamedPipeTransportElement.Equals(ClrUtils.UnwrapObject(compareTo)); }

        [DispId(26)]
        public bool Equals(ClrObject compareTo) { return _NamedPipeTransportElement.Equals(ClrUtils.UnwrapObject(compareTo)); }

        /// <summary>
        /// Forwards to the wrapped element, so two wrappers around one element give the same hash,
        /// matching Equals.
        /// </summary>
        [DispId(27)]
        public override int GetHashCode() { return _NamedPipeTransportElement.GetHashCode(); }
        
        [DispId(28)]
        public override string ToString() { return _NamedPipeTransportElement.ToString(); }

        /// <summary>
        /// Builds a base-type wrapper around the same element, not a copy, so settings changed
        /// through either wrapper are shared.
        /// </summary>
        [DispId(29)]
        public ConnectionOrientedTransportElement AsConnectionOrientedTransportElement() { return ClrUtils.Wrap<ConnectionOrientedTransportElement>(_NamedPipeTransportElement); }
        
        /// <summary>
        /// Hides object.GetType with new, so this returns the wrapped element's type; a call
        /// through an object reference still gets the wrapper's type.
        /// </summary>
        [DispId(30)]
        public new Type GetType() { return _NamedPipeTransportElement.GetType();}
        
        /// <summary>
        /// base.GetType is object.GetType, so this returns the wrapper class's own type.
        /// </summary>
        [DispId(31)]
        public Type GetWrappedType() { return base.GetType();}
        
        [DispId(32)]
        public object Unwrap() { return _NamedPipeTransportElement;}
        
        [DispId(33)]
        public VallaRel.IntPtr AsPointer() { return ClrUtils.AsPointer(_NamedPipeTransportElement);}
        
        [DispId(34)]
        public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_NamedPipeTransportElement);}
    }
}
