/*
 * Wraps a WCF MessageEncodingBindingElementImporter for COM dispatch clients. It adds no import
 * behavior of its own. It provides creation, conversions to and from the framework type and
 * ClrObject, and text, equality and hashing taken from the framework object. It also offers views
 * of the same importer as IWsdlImportExtension and IPolicyImportExtension wrappers.
 */
using VallaRel.Common;
using VallaRel.ServiceModel.Description;
using System;

namespace VallaRel.ServiceModel.Channels
{
    public class MessageEncodingBindingElementImporter : IClrObject
    {
        /// <summary>
        /// Importer behind every member, set by one of the two constructors.
        /// </summary>
        private System.ServiceModel.Channels.MessageEncodingBindingElementImporter _MessageEncodingBindingElementImporter;

        public MessageEncodingBindingElementImporter(System.ServiceModel.Channels.MessageEncodingBindingElementImporter messageEncodingBindingElementImporter)
        {
            _MessageEncodingBindingElementImporter = messageEncodingBindingElementImporter;
        }

        public MessageEncodingBindingElementImporter()
        {
            // Target-typed new creates a fresh framework importer, so this constructor never
            // leaves the field null.
            _MessageEncodingBindingElementImporter = new ();
        }

        /// <summary>
        /// Conversions with the framework type map null to null both ways; the framework-to-wrapper
        /// direction creates a new wrapper each time.
        /// </summary>
        public static implicit operator MessageEncodingBindingElementImporter(System.ServiceModel.Channels.MessageEncodingBindingElementImporter messageEncodingBindingElementImporter) => messageEncodingBindingElementImporter == null ? null : new MessageEncodingBindingElementImporter(messageEncodingBindingElementImporter);
        public static implicit operator System.ServiceModel.Channels.MessageEncodingBindingElementImporter(MessageEncodingBindingElementImporter messageEncodingBindingElementImporter) => messageEncodingBindingElementImporter == null ? null : messageEncodingBindingElementImporter._MessageEncodingBindingElementImporter;
        /// <summary>
        /// A non-null ClrObject is unwrapped and cast, so one holding another type throws
        /// InvalidCastException.
        /// </summary>
        public static implicit operator MessageEncodingBindingElementImporter(ClrObject rObject) => rObject == null ? null : new MessageEncodingBindingElementImporter((System.ServiceModel.Channels.MessageEncodingBindingElementImporter)ClrUtils.UnwrapObject(rObject));
        public static implicit operator ClrObject(MessageEncodingBindingElementImporter messageEncodingBindingElementImporter) => messageEncodingBindingElementImporter == null ? null : ClrUtils.AsClrObject(messageEncodingBindingElementImporter._MessageEncodingBindingElementImporter);

        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public override string ToString() => _MessageEncodingBindingElementImporter.ToString();
        /// <summary>
        /// obj goes through ClrUtils.UnwrapObject first, so the comparison is made by the framework
        /// importer's Equals.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public override bool Equals(object obj) => _MessageEncodingBindingElementImporter.Equals(ClrUtils.UnwrapObject(obj));
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public bool Equals(ClrObject obj) => _MessageEncodingBindingElementImporter.Equals(ClrUtils.UnwrapObject(obj));
        /// <summary>
        /// Hash code comes from the framework importer, matching the Equals overloads that also
        /// defer to it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public override int GetHashCode() => _MessageEncodingBindingElementImporter.GetHashCode();
        /// <summary>
        /// Both As methods rewrap the same importer, so work done through either view acts on this
        /// one object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public IWsdlImportExtension AsIWsdlImportExtension() => ClrUtils.Wrap<IWsdlImportExtension>(_MessageEncodingBindingElementImporter);
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public IPolicyImportExtension AsIPolicyImportExtension() => ClrUtils.Wrap<IPolicyImportExtension>(_MessageEncodingBindingElementImporter);
        /// <summary>
        /// Returns the importer's type, while GetWrappedType returns this wrapper's type via
        /// base.GetType.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public new Type GetType() => _MessageEncodingBindingElementImporter.GetType();
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public new Type GetWrappedType() => base.GetType();
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public new object Unwrap() => _MessageEncodingBindingElementImporter;
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public new IntPtr AsPointer() => ClrUtils.AsPointer(_MessageEncodingBindingElementImporter);
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public new ClrObject AsClrObject() => ClrUtils.AsClrObject(_MessageEncodingBindingElementImporter);
    }
}
