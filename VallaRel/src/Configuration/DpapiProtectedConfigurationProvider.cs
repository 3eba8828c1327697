/*
 * Wraps a System.Configuration.DpapiProtectedConfigurationProvider and forwards its encryption,
 * decryption and initialization calls to the one wrapped provider. XML nodes and the name-value
 * collection cross the boundary as VallaRel wrapper types, and implicit conversions turn them into
 * framework types. Encrypted or decrypted results come back the same way. Implicit conversions
 * also link the wrapper, the framework provider and ClrObject, mapping null to null.
 */
using System;
using VallaRel.Common;
using System.Runtime.InteropServices;
using VallaRel.Xml;

namespace VallaRel.Configuration
{
    public class DpapiProtectedConfigurationProvider : IClrObject
    {
        private System.Configuration.DpapiProtectedConfigurationProvider _DpapiProtectedConfigurationProvider;

        public DpapiProtectedConfigurationProvider(System.Configuration.DpapiProtectedConfigurationProvider dpapiProtectedConfigurationProvider)
        {
            _DpapiProtectedConfigurationProvider = dpapiProtectedConfigurationProvider;
        }

        public DpapiProtectedConfigurationProvider()
        {
            _DpapiProtectedConfigurationProvider = new System.Configuration.DpapiProtectedConfigurationProvider();
        }

        /// <summary>
        /// Pulls the framework provider out of a ProtectedConfigurationProvider wrapper with UnWrap
        /// and chains to the adopting constructor.
        /// </summary>
        public DpapiProtectedConfigurationProvider(ProtectedConfigurationProvider protectedconfigurationprovider) : this(protectedconfigurationprovider.UnWrap<System.Configuration.DpapiProtectedConfigurationProvider>())
        {
        }

        public static implicit operator DpapiProtectedConfigurationProvider(System.Configuration.DpapiProtectedConfigurationProvider dpapiProtectedConfigurationProvider)
        {
            return dpapiProtectedConfigurationProvider == null ? null : new DpapiProtectedConfigurationProvider(dpapiProtectedConfigurationProvider);
        }

        public static implicit operator System.Configuration.DpapiProtectedConfigurationProvider(DpapiProtectedConfigurationProvider dpapiProtectedConfigurationProvider)
        {
            return dpapiProtectedConfigurationProvider == null ? null : dpapiProtectedConfigurationProvider._DpapiProtectedConfigurationProvider;
        }

        public static implicit operator DpapiProtectedConfigurationProvider(ClrObject rObject)
        {
            // A ClrObject holding another type makes this cast throw InvalidCastException; one
            // that unwraps to null yields a wrapper around null.
            return rObject == null ? null : new DpapiProtectedConfigurationProvider((System.Configuration.DpapiProtectedConfigurationProvider)rObject.Unwrap());
        }

        public static implicit operator ClrObject(DpapiProtectedConfigurationProvider dpapiProtectedConfigurationProvider)
        {
            return dpapiProtectedConfigurationProvider?._DpapiProtectedConfigurationProvider.AsClrObject();
        }

        [DispId(0)]
        public Boolean UseMachineProtection
        {
            // Read-only here; the framework provider sets this flag from the configuration values
            // passed to Initialize.
            get { return _DpapiProtectedConfigurationProvider.UseMachineProtection; }
        }

        [DispId(1)]
        public String Name
        {
            get { return _DpapiProtectedConfigurationProvider.Name; }
        }

        [DispId(2)]
        public String Description
        {
            get { return _DpapiProtectedConfigurationProvider.Description; }
        }

        [DispId(3)]
        public VallaRel.Xml.XmlNode Decrypt(VallaRel.Xml.XmlNode encryptedNode)
        {
            // The wrapper node is converted implicitly to a framework node for the call, and the
            // framework result is converted implicitly back to VallaRel.Xml.XmlNode on return.
            return (System.Xml.XmlNode)_DpapiProtectedConfigurationProvider.Decrypt(encryptedNode);
        }

        [DispId(4)]
        public VallaRel.Xml.XmlNode Encrypt(VallaRel.Xml.XmlNode node)
        {
            // Mirrors Decrypt: encryption runs in the framework provider, and its node result is
            // converted back into VallaRel.Xml.XmlNode.
            return (System.Xml.XmlNode)_DpapiProtectedConfigurationProvider.Encrypt(node);
        }

        [DispId(5)]
        public void Initialize(String name, VallaRel.Collections.Specialized.NameValueCollection configurationValues)
        {
            // The wrapper collection is converted implicitly to the framework NameValueCollection,
            // from which the framework provider reads its settings.
            _DpapiProtectedConfigurationProvider.Initialize(name, configurationValues);
        }

        [DispId(6)]
        public override String ToString()
        {
            return _DpapiProtectedConfigurationProvider.ToString();
        }

        [DispId(7)]
        public override bool Equals(Object obj)
        {
            // Equality and hashing both defer to the wrapped provider, so the two agree.
            return _DpapiProtectedConfigurationProvider.Equals(obj.UnwrapObject());
        }

        [DispId(8)]
        public Boolean Equals(ClrObject obj)
        {
            return _DpapiProtectedConfigurationProvider.Equals(obj.Unwrap());
        }

        [DispId(9)]
        public override int GetHashCode()
        {
            return _DpapiProtectedConfigurationProvider.GetHashCode();
        }

        [DispId(10)]
        public VallaRel.Configuration.ProtectedConfigurationProvider AsProtectedConfigurationProvider()
        {
            return _DpapiProtectedConfigurationProvider.Wrap<ProtectedConfigurationProvider>();
        }

        [DispId(11)]
        public Type GetType()
        {
            // Object.GetType is not virtual, so this reports the framework provider's type only
            // when called through a reference of this class.
            return _DpapiProtectedConfigurationProvider.GetType();
        }

        [DispId(12)]
        public Type GetWrappedType()
        {
            // Returns the wrapper's own runtime type, via Object.GetType.
            return base.GetType();
        }

        [DispId(13)]
        public Object Unwrap()
        {
            return _DpapiProtectedConfigurationProvider;
        }

        [DispId(14)]
        public IntPtr AsPointer()
        {
            return _DpapiProtectedConfigurationProvider.AsPointer();
        }

        [DispId(15)]
        public VallaRel.ClrObject AsClrObject()
        {
            return _DpapiProtectedConfigurationProvider.AsClrObject();
        }
    }
}
