/*
 * Lets COM callers read and change a framework TcpTransportElement, the configuration for a TCP
 * transport binding element, by passing properties and methods through to one held instance.
 * Settings that are themselves configuration elements cross between framework and VallaRel types
 * through implicit conversions. Connection pool settings use the operators of
 * TcpConnectionPoolSettingsElement, while the extended protection policy and lock collections
 * convert to VallaRel wrapper types. ApplyConfiguration pushes the held settings onto a binding
 * element, and CopyFrom pulls settings in from another element. Both cast their VallaRel arguments
 * to framework types first.
 */
using System;
using System.Configuration;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.ServiceModel.Configuration;
using VallaRel.Common;
using VallaRel.Configuration;
using VallaRel.ServiceModel.Channels;
using VallaRel.Security.Authentication.ExtendedProtection.Configuration;
using VallaRel.Security.Authentication.ExtendedProtection;
using VallaRel.Security.Authentication;

namespace VallaRel.ServiceModel.Configuration
{
    /// <summary>
    /// The Guid fixes the COM class identity. ClassInterfaceType.None with ComDefaultInterface
    /// exposes the members only through IClrObject.
    /// </summary>
    [Guid(GuidValues.GuidBlank_VallaRel_ServiceModel_Configuration_TcpTransportElement)]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComDefaultInterface(typeof(IClrObject))]
    [ComConversionLoss]
    public class TcpTransportElement : IClrObject
    {
        #region Constructor/Static Converters/Properties
        /// <summary>
        /// The only state of the wrapper. All three constructors assign it before any property or
        /// method can read it.
        /// </summary>
        private System.ServiceModel.Configuration.TcpTransportElement _TcpTransportElement = null;

        public TcpTransportElement(System.ServiceModel.Configuration.TcpTransportElement tcpTransportElement)
        {
            _TcpTransportElement = tcpTransportElement;
        }
        
        public TcpTransportElement()
        {
            // The new framework element carries the framework defaults for every transport
            // setting, because nothing is overridden here.
            _TcpTransportElement = new System.ServiceModel.Configuration.TcpTransportElement();
        }

        /// <summary>
        /// Pulls the framework TcpTransportElement out of the connection-oriented base wrapper with
        /// UnWrap, then stores it through the adopting constructor.
        /// </summary>
        public TcpTransportElement(ConnectionOrientedTransportElement connectionorientedtransportelement) : this(connectionorientedtransportelement.UnWrap<System.ServiceModel.Configuration.TcpTransportElement>()) 
        {
        }

        public static implicit operator TcpTransportElement(System.ServiceModel.Configuration.TcpTransportElement tcpTransportElement)
        {
            // Null maps to null. Otherwise a fresh wrapper is created on each conversion, so two
            // conversions of one element give two wrapper objects.
            return tcpTransportElement != null ? new TcpTransportElement(tcpTransportElement) : null; ;
        }

        public static implicit operator System.ServiceModel.Configuration.TcpTransportElement(TcpTransportElement tcpTransportElement)
        {
            return tcpTransportElement != null ? tcpTransportElement._TcpTransportElement : null;
        }
        
        public static implicit operator TcpTransportElement(ClrObject rObject)
        {
            // The cast throws InvalidCastException when the unwrapped object is not a framework
            // TcpTransportElement.
            return rObject != null ? new TcpTransportElement((System.ServiceModel.Configuration.TcpTransportElement)rObject.UnwrapObject()) : null;
        }

        public static implicit operator ClrObject(TcpTransportElement tcpTransportElement)
        {
            return tcpTransportElement != null ? tcpTransportElement._TcpTransportElement.AsClrObject() : null;
        }
        
        /// <summary>
        /// Dispatch ids here run from 0 to 37 without gaps. COM callers that bind by id depend on
        /// each number staying attached to the same member.
        /// </summary>
        [DispId(0)]
        public Type BindingElementType 
        {
            get { return _TcpTransportElement.BindingElementType; }
        }

        [DispId(1)]
        public System.Int32 ListenBacklog 
        {
            set { _TcpTransportElement.ListenBacklog = value; }
            get { return _TcpTransportElement.ListenBacklog; }
        }

        [DispId(2)]
        public System.Boolean PortSharingEnabled 
        {
            set { _TcpTransportElement.PortSharingEnabled = value; }
            get { return _TcpTransportElement.PortSharingEnabled; }
        }

        [DispId(3)]
        public System.Boolean TeredoEnabled 
        {
            set { _TcpTransportElement.TeredoEnabled = value; }
            get { return _TcpTransportElement.TeredoEnabled; }
        }

        [DispId(4)]
        public TcpConnectionPoolSettingsElement ConnectionPoolSettings 
        {
            // The setter converts the VallaRel wrapper with its implicit operator, so null is
            // passed as null and otherwise the wrapper's held element is assigned. The getter
            // builds a new wrapper on each read, so two non-null reads never return the same
            // wrapper reference.
            set { _TcpTransportElement.ConnectionPoolSettings = value; }
            get { return _TcpTransportElement.ConnectionPoolSettings; }
        }

        [DispId(5)]
        public VallaRel.Security.Authentication.ExtendedProtection.Configuration.ExtendedProtectionPolicyElement ExtendedProtectionPolicy 
        {
            // Getter only. The framework policy element is converted implicitly to the VallaRel
            // wrapper type on every read.
            get { return _TcpTransportElement.ExtendedProtectionPolicy; }
        }

        [DispId(6)]
        public System.Int32 ConnectionBufferSize 
        {
            // The size settings (ConnectionBufferSize, MaxBufferSize, MaxBufferPoolSize and
            // MaxReceivedMessageSize) pass values straight through. Any range check or consistency
            // rule between them is enforced by the framework element, not here.
            set { _TcpTransportElement.ConnectionBufferSize = value; }
            get { return _TcpTransportElement.ConnectionBufferSize; }
        }

        [DispId(7)]
        public System.ServiceModel.HostNameComparisonMode HostNameComparisonMode 
        {
            // HostNameComparisonMode and TransferMode use the framework enums directly, so values
            // map one to one with no conversion.
            set { _TcpTransportElement.HostNameComparisonMode = value; }
            get { return _TcpTransportElement.HostNameComparisonMode; }
        }

        [DispId(8)]
        public TimeSpan ChannelInitializationTimeout 
        {
            // TimeSpan settings are copied by value in both directions, unlike the element-typed
            // properties, which go through wrapper conversions.
            set { _TcpTransportElement.ChannelInitializationTimeout = value; }
            get { return _TcpTransportElement.ChannelInitializationTimeout; }
        }

        [DispId(9)]
        public System.Int32 MaxBufferSize 
        {
            set { _TcpTransportElement.MaxBufferSize = value; }
            get { return _TcpTransportElement.MaxBufferSize; }
        }

        [DispId(10)]
        public System.Int32 MaxPendingConnections 
        {
            set { _TcpTransportElement.MaxPendingConnections = value; }
            get { return _TcpTransportElement.MaxPendingConnections; }
        }

        [DispId(11)]
        public TimeSpan MaxOutputDelay 
        {
            set { _TcpTransportElement.MaxOutputDelay = value; }
            get { return _TcpTransportElement.MaxOutputDelay; }
        }

        [DispId(12)]
        public System.Int32 MaxPendingAccepts 
        {
            set { _TcpTransportElement.MaxPendingAccepts = value; }
            get { return _TcpTransportElement.MaxPendingAccepts; }
        }

        [DispId(13)]
        public System.ServiceModel.TransferMode TransferMode 
        {
            set { _TcpTransportElement.TransferMode = value; }
            get { return _TcpTransportElement.TransferMode; }
        }

        [DispId(14)]
        public System.Boolean ManualAddressing 
        {
            set { _TcpTransportElement.ManualAddressing = value; }
            get { return _TcpTransportElement.ManualAddressing; }
        }

        [DispId(15)]
        public System.Int64 MaxBufferPoolSize 
        {
            set { _TcpTransportElement.MaxBufferPoolSize = value; }
            get { return _TcpTransportElement.MaxBufferPoolSize; }
        }

        [DispId(16)]
        public System.Int64 MaxReceivedMessageSize 
        {
            set { _TcpTransportElement.MaxReceivedMessageSize = value; }
            get { return _TcpTransportElement.MaxReceivedMessageSize; }
        }

        [DispId(17)]
        public System.String ConfigurationElementName 
        {
            get { return _TcpTransportElement.ConfigurationElementName; }
        }

        [DispId(18)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAttributes 
        {
            // Each read converts the framework lock collection into the VallaRel wrapper type. The
            // other lock getters, ElementInformation and CurrentConfiguration do the same.
            get { return _TcpTransportElement.LockAttributes; }
        }

        [DispId(19)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept 
        {
            get { return _TcpTransportElement.LockAllAttributesExcept; }
        }

        [DispId(20)]
        public VallaRel.Configuration.ConfigurationLockCollection LockElements 
        {
            get { return _TcpTransportElement.LockElements; }
        }

        [DispId(21)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept 
        {
            get { return _TcpTransportElement.LockAllElementsExcept; }
        }

        [DispId(22)]
        public System.Boolean LockItem 
        {
            // Among the lock and element-information members, only LockItem is writable here.
            set { _TcpTransportElement.LockItem = value; }
            get { return _TcpTransportElement.LockItem; }
        }

        [DispId(23)]
        public VallaRel.Configuration.ElementInformation ElementInformation 
        {
            get { return _TcpTransportElement.ElementInformation; }
        }

        [DispId(24)]
        public VallaRel.Configuration.Configuration CurrentConfiguration 
        {
            get { return _TcpTransportElement.CurrentConfiguration; }
        }
        #endregion

        #region Interface Methods
        [DispId(25)]
        public void ApplyConfiguration(VallaRel.ServiceModel.Channels.BindingElement bindingElement)
        {
            // The VallaRel binding element is cast to the framework BindingElement, and the
            // framework element then writes its settings onto it.
            _TcpTransportElement.ApplyConfiguration((System.ServiceModel.Channels.BindingElement)bindingElement);
        }
        
        [DispId(26)]
        public void CopyFrom(ServiceModelExtensionElement from)
        {
            // The source is cast to the framework ServiceModelExtensionElement, so the copy is
            // done entirely by the framework element with no checks added here.
            _TcpTransportElement.CopyFrom((System.ServiceModel.Configuration.ServiceModelExtensionElement)from);
        }
        
        [DispId(27)]
        public System.Boolean IsReadOnly()
        {
            return _TcpTransportElement.IsReadOnly();
        }

        [DispId(28)]
        public override bool Equals(System.Object compareTo)
        {
            // The argument is unwrapped first, so the framework element's Equals compares against
            // the underlying object instead of the wrapper.
            return _TcpTransportElement.Equals(compareTo.UnwrapObject());
        }

        [DispId(29)]
        public bool Equals(ClrObject compareTo)
        {
            return _TcpTransportElement.Equals(compareTo.UnwrapObject());
        }

        [DispId(30)]
        public override int GetHashCode()
        {
            // Forwarding the hash code matches the forwarding Equals, so wrappers that compare
            // equal also hash alike.
            return _TcpTransportElement.GetHashCode();
        }

        [DispId(31)]
        public override string ToString()
        {
            return _TcpTransportElement.ToString();
        }

        [DispId(32)]
        public ConnectionOrientedTransportElement AsConnectionOrientedTransportElement()
        {
            // Returns the held element typed as the connection-oriented base wrapper, the reverse
            // of the ConnectionOrientedTransportElement constructor above.
            return _TcpTransportElement.Wrap<ConnectionOrientedTransportElement>();
        }
        
        [DispId(33)]
        public Type GetType()
        {
            // Reports the inner framework element's runtime type. GetWrappedType below reports
            // this wrapper's own type.
            return _TcpTransportElement.GetType();
        }

        [DispId(34)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(35)]
        public object Unwrap()
        {
            // The held element is returned by reference, so changes made through it affect this
            // wrapper as well.
            return _TcpTransportElement;
        }
        
        [DispId(36)]
        public IntPtr AsPointer()
        {
            // AsPointer is applied to the inner element rather than to this wrapper.
            return _TcpTransportElement.AsPointer();
        }
       
        [DispId(37)]
        public ClrObject AsClrObject()
        {
            return _TcpTransportElement.AsClrObject();
        }
        #endregion

    }
}
