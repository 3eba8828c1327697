/*
 * Wraps a framework TcpConnectionPoolSettingsElement for COM callers. It forwards the pool's group
 * name, lease and idle timeouts, per-endpoint outbound connection limit and the standard
 * configuration members to one held instance. Instances come from adopting an existing element,
 * creating a default one, unwrapping a ServiceModelConfigurationElement wrapper, or the implicit
 * operators. TcpTransportElement uses those operators for its ConnectionPoolSettings property.
 * Each operator maps null to null, and the held element is the wrapper's only state.
 */
using System;
using System.Configuration;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.ServiceModel.Configuration;
using VallaRel.Common;
using VallaRel.Configuration;

namespace VallaRel.ServiceModel.Configuration
{
    /// <summary>
    /// The Guid pins the COM class identity. With no class interface generated, callers see the
    /// members only through the IClrObject default interface.
    /// </summary>
    [Guid(GuidValues.GuidBlank_VallaRel_ServiceModel_Configuration_TcpConnectionPoolSettingsElement)]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComDefaultInterface(typeof(IClrObject))]
    [ComConversionLoss]
    public class TcpConnectionPoolSettingsElement : IClrObject
    {
        #region Constructor/Static Converters/Properties
        /// <summary>
        /// Each constructor assigns this field, and every property and forwarding method reads it.
        /// </summary>
        private System.ServiceModel.Configuration.TcpConnectionPoolSettingsElement _TcpConnectionPoolSettingsElement = null;

        public TcpConnectionPoolSettingsElement(System.ServiceModel.Configuration.TcpConnectionPoolSettingsElement tcpConnectionPoolSettingsElement)
        {
            _TcpConnectionPoolSettingsElement = tcpConnectionPoolSettingsElement;
        }
        
        public TcpConnectionPoolSettingsElement()
        {
            // A newly created framework element keeps the framework's own default settings,
            // because this constructor sets none of them.
            _TcpConnectionPoolSettingsElement = new System.ServiceModel.Configuration.TcpConnectionPoolSettingsElement();
        }

        /// <summary>
        /// Extracts the framework element from the base-type wrapper with UnWrap, then delegates to
        /// the adopting constructor, which stores that reference unchanged.
        /// </summary>
        public TcpConnectionPoolSettingsElement(ServiceModelConfigurationElement servicemodelconfigurationelement) : this(servicemodelconfigurationelement.UnWrap<System.ServiceModel.Configuration.TcpConnectionPoolSettingsElement>()) 
        {
        }

        public static implicit operator TcpConnectionPoolSettingsElement(System.ServiceModel.Configuration.TcpConnectionPoolSettingsElement tcpConnectionPoolSettingsElement)
        {
            // A new wrapper is created on every conversion.
            // TcpTransportElement.ConnectionPoolSettings therefore returns a new wrapper object on
            // each non-null read.
            return tcpConnectionPoolSettingsElement != null ? new TcpConnectionPoolSettingsElement(tcpConnectionPoolSettingsElement) : null; ;
        }

        public static implicit operator System.ServiceModel.Configuration.TcpConnectionPoolSettingsElement(TcpConnectionPoolSettingsElement tcpConnectionPoolSettingsElement)
        {
            // TcpTransportElement's ConnectionPoolSettings setter goes through this operator, so
            // the held element itself is assigned, not a copy made here.
            return tcpConnectionPoolSettingsElement != null ? tcpConnectionPoolSettingsElement._TcpConnectionPoolSettingsElement : null;
        }
        
        public static implicit operator TcpConnectionPoolSettingsElement(ClrObject rObject)
        {
            // Throws InvalidCastException if the object inside the ClrObject is not a framework
            // TcpConnectionPoolSettingsElement.
            return rObject != null ? new TcpConnectionPoolSettingsElement((System.ServiceModel.Configuration.TcpConnectionPoolSettingsElement)rObject.UnwrapObject()) : null;
        }

        public static implicit operator ClrObject(TcpConnectionPoolSettingsElement tcpConnectionPoolSettingsElement)
        {
            return tcpConnectionPoolSettingsElement != null ? tcpConnectionPoolSettingsElement._TcpConnectionPoolSettingsElement.AsClrObject() : null;
        }
        
        /// <summary>
        /// Dispatch ids in this class run without gaps from 0 to 21, properties first and then
        /// methods. Changing one breaks COM callers bound to the old number.
        /// </summary>
        [DispId(0)]
        public System.String GroupName 
        {
            // Setters write straight through to the framework element. Any range or format
            // validation is whatever that element enforces, and any exception it throws reaches
            // the caller unchanged.
            set { _TcpConnectionPoolSettingsElement.GroupName = value; }
            get { return _TcpConnectionPoolSettingsElement.GroupName; }
        }

        [DispId(1)]
        public TimeSpan LeaseTimeout 
        {
            set { _TcpConnectionPoolSettingsElement.LeaseTimeout = value; }
            get { return _TcpConnectionPoolSettingsElement.LeaseTimeout; }
        }

        [DispId(2)]
        public TimeSpan IdleTimeout 
        {
            set { _TcpConnectionPoolSettingsElement.IdleTimeout = value; }
            get { return _TcpConnectionPoolSettingsElement.IdleTimeout; }
        }

        [DispId(3)]
        public System.Int32 MaxOutboundConnectionsPerEndpoint 
        {
            set { _TcpConnectionPoolSettingsElement.MaxOutboundConnectionsPerEndpoint = value; }
            get { return _TcpConnectionPoolSettingsElement.MaxOutboundConnectionsPerEndpoint; }
        }

        [DispId(4)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAttributes 
        {
            // Each read converts the framework lock collection implicitly into the VallaRel
            // wrapper type.
            get { return _TcpConnectionPoolSettingsElement.LockAttributes; }
        }

        [DispId(5)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept 
        {
            get { return _TcpConnectionPoolSettingsElement.LockAllAttributesExcept; }
        }

        [DispId(6)]
        public VallaRel.Configuration.ConfigurationLockCollection LockElements 
        {
            get { return _TcpConnectionPoolSettingsElement.LockElements; }
        }

        [DispId(7)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept 
        {
            get { return _TcpConnectionPoolSettingsElement.LockAllElementsExcept; }
        }

        [DispId(8)]
        public System.Boolean LockItem 
        {
            set { _TcpConnectionPoolSettingsElement.LockItem = value; }
            get { return _TcpConnectionPoolSettingsElement.LockItem; }
        }

        [DispId(9)]
        public VallaRel.Configuration.ElementInformation ElementInformation 
        {
            get { return _TcpConnectionPoolSettingsElement.ElementInformation; }
        }

        [DispId(10)]
        public VallaRel.Configuration.Configuration CurrentConfiguration 
        {
            get { return _TcpConnectionPoolSettingsElement.CurrentConfiguration; }
        }
        #endregion

        #region Interface Methods
        [DispId(11)]
        public System.Boolean IsReadOnly()
        {
            return _TcpConnectionPoolSettingsElement.IsReadOnly();
        }

        [DispId(12)]
        public override bool Equals(System.Object compareTo)
        {
            // Unwraps the argument before comparing, so equality is decided by the framework
            // element's Equals against the underlying object.
            return _TcpConnectionPoolSettingsElement.Equals(compareTo.UnwrapObject());
        }

        [DispId(13)]
        public bool Equals(ClrObject compareTo)
        {
            return _TcpConnectionPoolSettingsElement.Equals(compareTo.UnwrapObject());
        }

        [DispId(14)]
        public override int GetHashCode()
        {
            // Forwards to the inner element, in line with Equals, so a wrapper hashes the same as
            // the element it holds.
            return _TcpConnectionPoolSettingsElement.GetHashCode();
        }

        [DispId(15)]
        public override string ToString()
        {
            return _TcpConnectionPoolSettingsElement.ToString();
        }

        [DispId(16)]
        public ServiceModelConfigurationElement AsServiceModelConfigurationElement()
        {
            // Returns the held element typed as the base wrapper, the reverse of the
            // ServiceModelConfigurationElement constructor above.
            return _TcpConnectionPoolSettingsElement.Wrap<ServiceModelConfigurationElement>();
        }
        
        [DispId(17)]
        public Type GetType()
        {
            return _TcpConnectionPoolSettingsElement.GetType();
        }

        [DispId(18)]
        public Type GetWrappedType()
        {
            // base.GetType() is object.GetType on this instance, so it returns the wrapper's own
            // runtime type. GetType above returns the framework element's type instead.
            return base.GetType();
        }

        [DispId(19)]
        public object Unwrap()
        {
            // Returns the inner element by reference, so callers can change it directly.
            return _TcpConnectionPoolSettingsElement;
        }
        
        [DispId(20)]
        public IntPtr AsPointer()
        {
            return _TcpConnectionPoolSettingsElement.AsPointer();
        }
       
        [DispId(21)]
        public ClrObject AsClrObject()
        {
            // Gives the same result as the implicit ClrObject conversion, except that the
            // conversion also maps a null wrapper to null.
            return _TcpConnectionPoolSettingsElement.AsClrObject();
        }
        #endregion

    }
}
