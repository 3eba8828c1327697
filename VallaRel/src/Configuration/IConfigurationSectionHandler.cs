/*
 * Wraps a platform configuration-section handler reference so it can be called through the
 * VallaRel object model. The handler arrives through the constructor or by implicit conversion
 * from a ClrObject, and each member then forwards to that one stored reference. Arguments pass
 * through ClrUtils.UnwrapObject, and results can go back out through AsClrObject. The DispId
 * numbers fix each member's COM dispatch identifier, so the two Create overloads are reachable
 * under separate ids.
 */
namespace VallaRel.Configuration
{
    using VallaRel.Common;
    using VallaRel.Xml;
    using System.Runtime.InteropServices;

    public class IConfigurationSectionHandler : IClrObject
    {
        /// <summary>
        /// Set once by the constructor and never reassigned; members that call methods on it throw
        /// NullReferenceException if the wrapper was built around null.
        /// </summary>
        private System.Configuration.IConfigurationSectionHandler _IConfigurationSectionHandler;

        public IConfigurationSectionHandler(System.Configuration.IConfigurationSectionHandler iConfigurationSectionHandler)
        {
            _IConfigurationSectionHandler = iConfigurationSectionHandler;
        }

        public static implicit operator IConfigurationSectionHandler(ClrObject rObject)
        {
            // Only a null ClrObject yields null; otherwise the unwrapped value is cast to the
            // platform interface, which throws InvalidCastException when the value does not
            // implement it.
            return rObject == null ? null : new IConfigurationSectionHandler((System.Configuration.IConfigurationSectionHandler)ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator ClrObject(IConfigurationSectionHandler iConfigurationSectionHandler)
        {
            return iConfigurationSectionHandler == null ? null : iConfigurationSectionHandler._IConfigurationSectionHandler.AsClrObject();
        }

        internal System.Configuration.IConfigurationSectionHandler AsObject
            => _IConfigurationSectionHandler;

        [DispId(0)]
        public object Create(object parent, object configContext, XmlNode section)
            => _IConfigurationSectionHandler.Create(ClrUtils.UnwrapObject(parent),
                                                   ClrUtils.UnwrapObject(configContext),
                                                   (System.Xml.XmlNode)section);

        [DispId(1)]
        public ClrObject Create(ClrObject parent, ClrObject configContext, XmlNode section)
            => _IConfigurationSectionHandler.Create(ClrUtils.UnwrapObject(parent),
                                                   ClrUtils.UnwrapObject(configContext),
                                                   (System.Xml.XmlNode)section).AsClrObject();

        [DispId(2)]
        public new Type GetType()
            => _IConfigurationSectionHandler.GetType();

        [DispId(3)]
        public Type GetWrappedType()
            => base.GetType();

        [DispId(4)]
        public object Unwrap()
            => _IConfigurationSectionHandler;

        [DispId(5)]
        public VallaRel.IntPtr AsPointer()
            => ClrUtils.AsPointer(_IConfigurationSectionHandler);

        [DispId(6)]
        public ClrObject AsClrObject()
            => _IConfigurationSectionHandler.AsClrObject();
    } // IConfigurationSectionHandler class
} // VallaRel.Configuration namespace
