/*
 * Wraps one System.ServiceModel.Configuration.BasicHttpBindingElement, the configuration element
 * for a basic HTTP binding, and exposes its settings and methods as members tagged with DispId
 * numbers. The wrapper keeps no state beyond the single reference in _BasicHttpBindingElement.
 * Every getter, setter and forwarding method reads or writes through that reference, so a change
 * lands on the wrapped element and is seen by anyone else holding it. Instances come from an
 * existing element, a name, the default constructor or an implicit conversion; the conversions
 * move between this wrapper, the raw element and ClrObject, and map null to null.
 */
using System;
using System.Linq;
using System.Text;
using System.Configuration;
using VallaRel.Configuration;
using VallaRel.Collections;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.ServiceModel.Channels;
using System.Net.NetworkInformation;

namespace VallaRel.ServiceModel.Configuration
{
    /// <summary>
    /// Represents the system.serviceModel/bindings/basicHttpBinding configuration element.
    /// </summary>
    public class BasicHttpBindingElement : IClrObject
    {
        /// <summary>
        /// The wrapper's only state. Most instance members call through it without a null check, so
        /// it must hold an element before they are used. The first constructor stores whatever it
        /// is given, null included.
        /// </summary>
        private System.ServiceModel.Configuration.BasicHttpBindingElement _BasicHttpBindingElement;

        #region Factories

        /// <summary>
        /// Create new instance of C# ServiceModel BasicHttpBindingElement object.
        /// </summary>
        public BasicHttpBindingElement(System.ServiceModel.Configuration.BasicHttpBindingElement basicHttpBindingElement)
        {
            // Stores the caller's reference rather than building a new element, so the caller and
            // this wrapper then edit the same configuration object.
            this._BasicHttpBindingElement = basicHttpBindingElement;
        }


        /// <summary>
        /// Create new instance of C# ServiceModel BasicHttpBindingElement object.
        /// </summary>
        /// <param name="name"></param>
        public BasicHttpBindingElement(string name)
        {
            // The name becomes the element's Name, the value a binding configuration is found by;
            // it can be changed later through Name.
            this._BasicHttpBindingElement = new System.ServiceModel.Configuration.BasicHttpBindingElement(name);
        }


        /// <summary>
        /// Create new instance of C# ServiceModel BasicHttpBindingElement object.
        /// </summary>
        public BasicHttpBindingElement()
        {
            // Leaves every setting at the element's defaults, Name included, so a caller that
            // needs a named binding configuration sets Name afterwards.
            this._BasicHttpBindingElement = new System.ServiceModel.Configuration.BasicHttpBindingElement();
        }


        #region Factory stubs


        /// <summary>
        /// Initializes a new instance of the
        /// System.ServiceModel.Configuration.BasicHttpBindingElement class.
        /// </summary>
        public BasicHttpBindingElement(HttpBindingBaseElement httpbindingbaseelement)
            :this((System.ServiceModel.Configuration.BasicHttpBindingElement)VallaRel.Common.ClrUtils.UnWrap<System.ServiceModel.Configuration.BasicHttpBindingElement>(httpbindingbaseelement))
        { }

        #endregion Factory stubs

        #endregion

        #region Instance Operator Implements

        /// <summary>
        /// Constructs the BasicHttpBindingElement object from a System.ServiceModel.Configuration.BasicHttpBindingElement object.
        /// </summary>
        /// <param name="basicHttpBindingElement">The C# ServiceModel BasicHttpBindingElement.</param>
        /// <returns>Returns a BasicHttpBindingElement object.</returns>
        public static implicit operator BasicHttpBindingElement(System.ServiceModel.Configuration.BasicHttpBindingElement basicHttpBindingElement)
        {
            // Null maps to null instead of to a wrapper around null, so a missing element still
            // passes a null test after the conversion. Each non-null conversion makes a new
            // wrapper over the same element.
            return (basicHttpBindingElement == null) ? null : new BasicHttpBindingElement(basicHttpBindingElement);
        }

        /// <summary>
        /// Constructs the C# System.ServiceModel.Configuration.BasicHttpBindingElement object from a
        /// BasicHttpBindingElement object.
        /// </summary>
        /// <param name="basicHttpBindingElement"/>
        /// <returns>The C# System.ServiceModel.Configuration.BasicHttpBindingElement object.</returns>

        public static implicit operator System.ServiceModel.Configuration.BasicHttpBindingElement(BasicHttpBindingElement basicHttpBindingElement)
        {
            // Hands back the stored reference, so wrapping and then unwrapping returns the very
            // element that went in.
            return (basicHttpBindingElement == null) ? null : basicHttpBindingElement._BasicHttpBindingElement;
        }

        /// <summary>
        /// Constructs the BasicHttpBindingElement object from a ClrObject object.
        /// </summary>
        /// <param name="rObject">Source ClrObject object.</param>
        /// <returns>Returns a BasicHttpBindingElement object.</returns>
        public static implicit operator BasicHttpBindingElement(ClrObject rObject)
        {
            // The ClrObject is unwrapped and cast. If it holds an object that is not a
            // BasicHttpBindingElement, the cast throws InvalidCastException before any wrapper is
            // built.
            return (rObject == null) ? null : new BasicHttpBindingElement((System.ServiceModel.Configuration.BasicHttpBindingElement)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
        }

        /// <summary>
        /// Constructs the ClrObject object from a BasicHttpBindingElement object.
        /// </summary>
        /// <param name="basicHttpBindingElement">Source BasicHttpBindingElement object.</param>
        /// <returns>Returns a ClrObject object.</returns>
        public static implicit operator ClrObject(BasicHttpBindingElement basicHttpBindingElement)
        {
            // The ClrObject is built from the wrapped element rather than from this wrapper
            // object.
            return (basicHttpBindingElement == null) ? null : VallaRel.Common.ClrUtils.AsClrObject(basicHttpBindingElement._BasicHttpBindingElement);
        }
        #endregion Instance Operator Implements

        #region Bindings on wrapped object

        /// <inheritdoc cref="System.ServiceModel.Configuration.BasicHttpBindingElement.MessageEncoding"/>
        [DispId(0)]
        public System.ServiceModel.WSMessageEncoding MessageEncoding
        {
            // MessageEncoding is declared on BasicHttpBindingElement itself, so it needs no cast,
            // unlike the HttpBindingBaseElement and StandardBindingElement members below.
            get { return this._BasicHttpBindingElement.MessageEncoding; }
            set { this._BasicHttpBindingElement.MessageEncoding = value; }
        }

        /// <inheritdoc cref="System.ServiceModel.Configuration.BasicHttpBindingElement.Security"/>
        [DispId(1)]
        public BasicHttpSecurityElement Security
        {
            // Read-only, since the element owns its security section; the cast converts that
            // section to the VallaRel BasicHttpSecurityElement type on each read.
            get { return (BasicHttpSecurityElement)this._BasicHttpBindingElement.Security; }
        }

        /// <inheritdoc cref="System.ServiceModel.Configuration.HttpBindingBaseElement.AllowCookies"/>
        [DispId(2)]
        public bool AllowCookies
        {
            // The cast to HttpBindingBaseElement only selects the base-class property; the wrapped
            // element and its value are unchanged. The members through UseDefaultWebProxy repeat
            // this pattern.
            get { return ((System.ServiceModel.Configuration.HttpBindingBaseElement)this._BasicHttpBindingElement).AllowCookies; }
            set { ((System.ServiceModel.Configuration.HttpBindingBaseElement)this._BasicHttpBindingElement).AllowCookies = value; }
        }

        /// <inheritdoc cref="System.ServiceModel.Configuration.HttpBindingBaseElement.BypassProxyOnLocal"/>
        [DispId(3)]
        public bool BypassProxyOnLocal
        {
            get { return ((System.ServiceModel.Configuration.HttpBindingBaseElement)this._BasicHttpBindingElement).BypassProxyOnLocal; }
            set { ((System.ServiceModel.Configuration.HttpBindingBaseElement)this._BasicHttpBindingElement).BypassProxyOnLocal = value; }
        }

        /// <inheritdoc cref="System.ServiceModel.Configuration.HttpBindingBaseElement.HostNameComparisonMode"/>
        [DispId(4)]
        public System.ServiceModel.HostNameComparisonMode HostNameComparisonMode
        {
            get { return ((System.ServiceModel.Configuration.HttpBindingBaseElement)this._BasicHttpBindingElement).HostNameComparisonMode; }
            set { ((System.ServiceModel.Configuration.HttpBindingBaseElement)this._BasicHttpBindingElement).HostNameComparisonMode = value; }
        }

        /// <inheritdoc cref="System.ServiceModel.Configuration.HttpBindingBaseElement.MaxBufferPoolSize"/>
        [DispId(5)]
        public long MaxBufferPoolSize
        {
            // MaxBufferPoolSize is a long, while MaxBufferSize just below is an int, so values
            // above int.MaxValue fit here but not there.
            get { return ((System.ServiceModel.Configuration.HttpBindingBaseElement)this._BasicHttpBindingElement).MaxBufferPoolSize; }
            set { ((System.ServiceModel.Configuration.HttpBindingBaseElement)this._BasicHttpBindingElement).MaxBufferPoolSize = value; }
        }

        /// <inheritdoc cref="System.ServiceModel.Configuration.HttpBindingBaseElement.MaxBufferSize"/>
        [DispId(6)]
        public int MaxBufferSize
        {
            get { return ((System.ServiceModel.Configuration.HttpBindingBaseElement)this._BasicHttpBindingElement).MaxBufferSize; }
            set { ((System.ServiceModel.Configuration.HttpBindingBaseElement)this._BasicHttpBindingElement).MaxBufferSize = value; }
        }

        /// <inheritdoc cref="System.ServiceModel.Configuration.HttpBindingBaseElement.MaxReceivedMessageSize"/>
        [DispId(7)]
        public long MaxReceivedMessageSize
        {
            // MaxReceivedMessageSize is also a long. It and MaxBufferSize are separate attributes,
            // and the wrapper sets each independently of the other.
            get { return ((System.ServiceModel.Configuration.HttpBindingBaseElement)this._BasicHttpBindingElement).MaxReceivedMessageSize; }
            set { ((System.ServiceModel.Configuration.HttpBindingBaseElement)this._BasicHttpBindingElement).MaxReceivedMessageSize = value; }
        }

        /// <inheritdoc cref="System.ServiceModel.Configuration.HttpBindingBaseElement.ProxyAddress"/>
        [DispId(8)]
        public Uri ProxyAddress
        {
            // ProxyAddress and UseDefaultWebProxy are separate attributes; this wrapper forwards
            // each on its own and does not reconcile them.
            get { return (Uri)((System.ServiceModel.Configuration.HttpBindingBaseElement)this._BasicHttpBindingElement).ProxyAddress; }
            set { ((System.ServiceModel.Configuration.HttpBindingBaseElement)this._BasicHttpBindingElement).ProxyAddress = value; }
        }

        /// <inheritdoc cref="System.ServiceModel.Configuration.HttpBindingBaseElement.ReaderQuotas"/>
        [DispId(9)]
        public XmlDictionaryReaderQuotasElement ReaderQuotas
        {
            // Read-only like Security: the quotas element belongs to the binding element and is
            // cast to the VallaRel XmlDictionaryReaderQuotasElement type on each read.
            get { return (XmlDictionaryReaderQuotasElement)((System.ServiceModel.Configuration.HttpBindingBaseElement)this._BasicHttpBindingElement).ReaderQuotas; }
        }

        /// <inheritdoc cref="System.ServiceModel.Configuration.HttpBindingBaseElement.TextEncoding"/>
        [DispId(10)]
        public VallaRel.Text.Encoding TextEncoding
        {
            // The getter casts the System.Text encoding the element holds into a
            // VallaRel.Text.Encoding, the reverse of the conversion the setter performs.
            get { return (VallaRel.Text.Encoding)((System.ServiceModel.Configuration.HttpBindingBaseElement)this._BasicHttpBindingElement).TextEncoding; }
            // The value is converted to the System.Text encoding by way of VallaRel.Text.Encoding,
            // since that is the type the element stores.
            set { ((System.ServiceModel.Configuration.HttpBindingBaseElement)this._BasicHttpBindingElement).TextEncoding = value; }
        }

        /// <inheritdoc cref="System.ServiceModel.Configuration.HttpBindingBaseElement.TransferMode"/>
        [DispId(11)]
        public System.ServiceModel.TransferMode TransferMode
        {
            get { return ((System.ServiceModel.Configuration.HttpBindingBaseElement)this._BasicHttpBindingElement).TransferMode; }
            set { ((System.ServiceModel.Configuration.HttpBindingBaseElement)this._BasicHttpBindingElement).TransferMode = value; }
        }

        /// <inheritdoc cref="System.ServiceModel.Configuration.HttpBindingBaseElement.UseDefaultWebProxy"/>
        [DispId(12)]
        public bool UseDefaultWebProxy
        {
            get { return ((System.ServiceModel.Configuration.HttpBindingBaseElement)this._BasicHttpBindingElement).UseDefaultWebProxy; }
            set { ((System.ServiceModel.Configuration.HttpBindingBaseElement)this._BasicHttpBindingElement).UseDefaultWebProxy = value; }
        }

        /// <inheritdoc cref="System.ServiceModel.Configuration.StandardBindingElement.Name"/>
        [DispId(13)]
        public string Name
        {
            // Name comes from StandardBindingElement; endpoints refer to a binding configuration
            // by this value.
            get { return ((System.ServiceModel.Configuration.StandardBindingElement)this._BasicHttpBindingElement).Name; }
            set { ((System.ServiceModel.Configuration.StandardBindingElement)this._BasicHttpBindingElement).Name = value; }
        }

        /// <inheritdoc cref="System.ServiceModel.Configuration.StandardBindingElement.CloseTimeout"/>
        [DispId(14)]
        public TimeSpan CloseTimeout
        {
            // Each of the four timeouts forwards to the StandardBindingElement attribute of the
            // same name. The TimeSpan cast on the getter changes neither the type nor the value.
            get { return (TimeSpan)((System.ServiceModel.Configuration.StandardBindingElement)this._BasicHttpBindingElement).CloseTimeout; }
            set { ((System.ServiceModel.Configuration.StandardBindingElement)this._BasicHttpBindingElement).CloseTimeout = value; }
        }

        /// <inheritdoc cref="System.ServiceModel.Configuration.StandardBindingElement.OpenTimeout"/>
        [DispId(15)]
        public TimeSpan OpenTimeout
        {
            get { return (TimeSpan)((System.ServiceModel.Configuration.StandardBindingElement)this._BasicHttpBindingElement).OpenTimeout; }
            set { ((System.ServiceModel.Configuration.StandardBindingElement)this._BasicHttpBindingElement).OpenTimeout = value; }
        }

        /// <inheritdoc cref="System.ServiceModel.Configuration.StandardBindingElement.ReceiveTimeout"/>
        [DispId(16)]
        public TimeSpan ReceiveTimeout
        {
            get { return (TimeSpan)((System.ServiceModel.Configuration.StandardBindingElement)this._BasicHttpBindingElement).ReceiveTimeout; }
            set { ((System.ServiceModel.Configuration.StandardBindingElement)this._BasicHttpBindingElement).ReceiveTimeout = value; }
        }

        /// <inheritdoc cref="System.ServiceModel.Configuration.StandardBindingElement.SendTimeout"/>
        [DispId(17)]
        public TimeSpan SendTimeout
        {
            get { return (TimeSpan)((System.ServiceModel.Configuration.StandardBindingElement)this._BasicHttpBindingElement).SendTimeout; }
            set { ((System.ServiceModel.Configuration.StandardBindingElement)this._BasicHttpBindingElement).SendTimeout = value; }
        }

        /// <inheritdoc cref="System.ServiceModel.Configuration.StandardBindingElement.LockAttributes"/>
        [DispId(18)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAttributes
        {
            // The lock collections come from System.Configuration.ConfigurationElement, the root
            // base class, and are read-only properties there. Each read casts the result to the
            // VallaRel ConfigurationLockCollection type.
            get { return (VallaRel.Configuration.ConfigurationLockCollection)((System.Configuration.ConfigurationElement)this._BasicHttpBindingElement).LockAttributes; }
        }

        /// <inheritdoc cref="System.ServiceModel.Configuration.StandardBindingElement.LockAllAttributesExcept"/>
        [DispId(19)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept
        {
            get { return (VallaRel.Configuration.ConfigurationLockCollection)((System.Configuration.ConfigurationElement)this._BasicHttpBindingElement).LockAllAttributesExcept; }
        }

        /// <inheritdoc cref="System.ServiceModel.Configuration.StandardBindingElement.LockElements"/>
        [DispId(20)]
        public VallaRel.Configuration.ConfigurationLockCollection LockElements
        {
            get { return (VallaRel.Configuration.ConfigurationLockCollection)((System.Configuration.ConfigurationElement)this._BasicHttpBindingElement).LockElements; }
        }

        /// <inheritdoc cref="System.ServiceModel.Configuration.StandardBindingElement.LockAllElementsExcept"/>
        [DispId(21)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept
        {
            get { return (VallaRel.Configuration.ConfigurationLockCollection)((System.Configuration.ConfigurationElement)this._BasicHttpBindingElement).LockAllElementsExcept; }
        }

        /// <inheritdoc cref="System.ServiceModel.Configuration.StandardBindingElement.LockItem"/>
        [DispId(22)]
        public bool LockItem
        {
            // LockItem is the only lock member here with a setter; true locks this element against
            // changes at lower configuration levels.
            get { return ((System.Configuration.ConfigurationElement)this._BasicHttpBindingElement).LockItem; }
            set { ((System.Configuration.ConfigurationElement)this._BasicHttpBindingElement).LockItem = value; }
        }

        /// <inheritdoc cref="System.ServiceModel.Configuration.StandardBindingElement.ElementInformation"/>
        [DispId(23)]
        public VallaRel.Configuration.ElementInformation ElementInformation
        {
            // ElementInformation and CurrentConfiguration are read-only on ConfigurationElement
            // and are cast to their VallaRel counterparts on each read.
            get { return (VallaRel.Configuration.ElementInformation)((System.Configuration.ConfigurationElement)this._BasicHttpBindingElement).ElementInformation; }
        }

        /// <inheritdoc cref="System.ServiceModel.Configuration.StandardBindingElement.CurrentConfiguration"/>
        [DispId(24)]
        public VallaRel.Configuration.Configuration CurrentConfiguration
        {
            get { return (VallaRel.Configuration.Configuration)((System.Configuration.ConfigurationElement)this._BasicHttpBindingElement).CurrentConfiguration; }
        }

        /// <inheritdoc cref="System.ServiceModel.Configuration.StandardBindingElement.ApplyConfiguration(System.ServiceModel.Channels.Binding)"/>
        [DispId(25)]
        public void ApplyConfiguration(Binding binding)
        {
            // Copies this element's settings onto the given binding, so data flows from the
            // configuration element to the binding.
            this._BasicHttpBindingElement.ApplyConfiguration(binding);
        }

        /// <inheritdoc cref="System.ServiceModel.Configuration.StandardBindingElement.IsReadOnly() "/>
        [DispId(26)]
        public bool IsReadOnly()
        {
            // Reports whether the element is read-only; setting a property on a read-only
            // configuration element makes System.Configuration throw.
            return ((System.Configuration.ConfigurationElement)this._BasicHttpBindingElement).IsReadOnly();
        }

        /// <inheritdoc cref="System.ServiceModel.Configuration.StandardBindingElement.Equals(object) "/>
        [DispId(27)]
        public override bool Equals(object compareTo)
        {
            // compareTo is unwrapped first, so comparing with a wrapper compares the two
            // underlying elements through the wrapped element's own Equals.
            return this._BasicHttpBindingElement.Equals(VallaRel.Common.ClrUtils.UnwrapObject(compareTo));
        }

        /// <inheritdoc cref="System.ServiceModel.Configuration.StandardBindingElement.Equals(object)"/>
        [DispId(28)]
        public bool Equals(ClrObject compareTo)
        {
            // Same comparison for a ClrObject argument, unwrapped the same way.
            return this._BasicHttpBindingElement.Equals(VallaRel.Common.ClrUtils.UnwrapObject(compareTo));
        }

        /// <inheritdoc cref="System.ServiceModel.Configuration.StandardBindingElement.GetHashCode()"/>
        [DispId(29)]
        public override int GetHashCode()
        {
            // Taken from the wrapped element, so it stays consistent with Equals above, which also
            // defers to that element.
            return this._BasicHttpBindingElement.GetHashCode();
        }

        /// <inheritdoc cref="System.ServiceModel.Configuration.StandardBindingElement.ToString()"/>
        [DispId(30)]
        public override string ToString()
        {
            return this._BasicHttpBindingElement.ToString();
        }
        #endregion Bindings on wrapped object



        #region Forwards to base stubs

        /// <summary>
        /// Forward: to System.ServiceModel.Configuration.HttpBindingBaseElement_Class
        /// </summary>
        /// <returns>Returns HttpBindingBaseElement_Class</returns>
        [DispId(31)]
        public HttpBindingBaseElement AsHttpBindingBaseElement()
        {
            // Passes the same wrapped element to ClrUtils.Wrap and asks for the
            // HttpBindingBaseElement wrapper type, so base-class members can be reached on it.
            return VallaRel.Common.ClrUtils.Wrap<HttpBindingBaseElement>(this._BasicHttpBindingElement);
        }

        /// <summary>
        /// Forward: to System.ServiceModel.Configuration.IBindingConfigurationElement_Interface
        /// </summary>
        /// <returns>Returns IBindingConfigurationElement_Interface</returns>
        [DispId(32)]
        public IBindingConfigurationElement AsIBindingConfigurationElement()
        {
            // Same as above, but asks for the IBindingConfigurationElement interface wrapper.
            return VallaRel.Common.ClrUtils.Wrap<IBindingConfigurationElement>(this._BasicHttpBindingElement);
        }
        #endregion Forwards to base stubs

        ///<inheritdoc cref="IClrObject.GetType()"/>
        [DispId(33)]
        public new Type GetType()
        {
            // The new modifier hides object.GetType. A call through a BasicHttpBindingElement
            // reference reports the wrapped element's type, while a call through an object
            // reference still reports this wrapper's type.
            return this._BasicHttpBindingElement.GetType();
        }

        /// <inheritdoc cref="VallaRel.Common.IClrObject.GetWrappedType()"/>
        [DispId(34)]
        public Type GetWrappedType()
        {
            // base.GetType() resolves to object.GetType, so this returns the wrapper's own runtime
            // type, the opposite of GetType above.
            return base.GetType();
        }

        /// <inheritdoc cref="VallaRel.Common.IClrObject.Unwrap()"/>
        [DispId(35)]
        public object Unwrap()
        {
            // Returns the stored reference itself.
            return this._BasicHttpBindingElement;
        }

        /// <inheritdoc cref="VallaRel.Common.IClrObject.AsPointer()"/>
        [DispId(36)]
        public IntPtr AsPointer()
        {
            // The pointer and the ClrObject below are both derived by ClrUtils from the wrapped
            // element, not from this wrapper.
            return VallaRel.Common.ClrUtils.AsPointer(this._BasicHttpBindingElement);
        }

        /// <inheritdoc cref="VallaRel.Common.IClrObject.AsClrObject()"/>
        [DispId(37)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(this._BasicHttpBindingElement);
        }
    }
}
