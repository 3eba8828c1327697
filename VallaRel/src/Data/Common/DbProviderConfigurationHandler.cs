/*
 * Wraps a platform DbProviderConfigurationHandler, a configuration-section handler, and forwards
 * each call to the one instance it holds. Instances come from the two constructors or from
 * implicit conversions out of the platform type or a ClrObject, and can leave again in either
 * form. Create is offered twice: one overload returns the handler's result as a plain object, the
 * other passes it through AsClrObject, and both unwrap parent and configContext first.
 * AsIConfigurationSectionHandler casts the inner handler to the platform interface and wraps it as
 * the interface wrapper.
 */
namespace VallaRel.Data.Common
{
    using VallaRel.Common;
    using VallaRel.Configuration;
    using VallaRel.Xml;
    using System.Runtime.InteropServices;

    public class DbProviderConfigurationHandler : IClrObject
    {
        private System.Data.Common.DbProviderConfigurationHandler _DbProviderConfigurationHandler;

        public DbProviderConfigurationHandler(System.Data.Common.DbProviderConfigurationHandler dbProviderConfigurationHandler)
        {
            _DbProviderConfigurationHandler = dbProviderConfigurationHandler;
        }

        public DbProviderConfigurationHandler()
        {
            // Creates a fresh platform handler, so no other wrapper refers to it unless it is
            // later converted out.
            _DbProviderConfigurationHandler = new System.Data.Common.DbProviderConfigurationHandler();
        }

        public static implicit operator DbProviderConfigurationHandler(System.Data.Common.DbProviderConfigurationHandler dbProviderConfigurationHandler)
        {
            // Null maps to null in both directions, so a null platform reference never produces a
            // wrapper with an empty inner field.
            return dbProviderConfigurationHandler == null ? null : new DbProviderConfigurationHandler(dbProviderConfigurationHandler);
        }

        public static implicit operator System.Data.Common.DbProviderConfigurationHandler(DbProviderConfigurationHandler dbProviderConfigurationHandler)
        {
            return dbProviderConfigurationHandler?._DbProviderConfigurationHandler;
        }

        public static implicit operator DbProviderConfigurationHandler(ClrObject rObject)
        {
            // The unwrapped value must be a platform DbProviderConfigurationHandler or null, or
            // the cast throws InvalidCastException.
            return rObject == null ? null : new DbProviderConfigurationHandler((System.Data.Common.DbProviderConfigurationHandler)ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator ClrObject(DbProviderConfigurationHandler dbProviderConfigurationHandler)
        {
            return dbProviderConfigurationHandler == null ? null : dbProviderConfigurationHandler._DbProviderConfigurationHandler.AsClrObject();
        }

        [DispId(0)]
        public object Create(object parent, object configContext, XmlNode section)
            => _DbProviderConfigurationHandler.Create(ClrUtils.UnwrapObject(parent),
                                                      ClrUtils.UnwrapObject(configContext),
                                                      (System.Xml.XmlNode)section);

        [DispId(1)]
        public ClrObject Create(ClrObject parent, ClrObject configContext, XmlNode section)
            => _DbProviderConfigurationHandler.Create(ClrUtils.UnwrapObject(parent),
                                                      ClrUtils.UnwrapObject(configContext),
                                                      (System.Xml.XmlNode)section).AsClrObject();

        [DispId(2)]
        public override string ToString()
            => _DbProviderConfigurationHandler.ToString();

        [DispId(3)]
        public override bool Equals(object obj)
            => _DbProviderConfigurationHandler.Equals(ClrUtils.UnwrapObject(obj));

        [DispId(4)]
        public bool Equals(ClrObject obj)
            => _DbProviderConfigurationHandler.Equals(ClrUtils.UnwrapObject(obj));

        [DispId(5)]
        public override int GetHashCode()
            => _DbProviderConfigurationHandler.GetHashCode();

        [DispId(6)]
        public IConfigurationSectionHandler AsIConfigurationSectionHandler()
            => ((System.Configuration.IConfigurationSectionHandler)_DbProviderConfigurationHandler).Wrap<IConfigurationSectionHandler>();

        [DispId(7)]
        public new Type GetType()
            => _DbProviderConfigurationHandler.GetType();

        [DispId(8)]
        public Type GetWrappedType()
            => base.GetType();

        [DispId(9)]
        public object Unwrap()
            => _DbProviderConfigurationHandler;

        [DispId(10)]
        public VallaRel.IntPtr AsPointer()
            => ClrUtils.AsPointer(_DbProviderConfigurationHandler);

        [DispId(11)]
        public ClrObject AsClrObject()
            => _DbProviderConfigurationHandler.AsClrObject();
    } // DbProviderConfigurationHandler class
} // VallaRel.Data.Common namespace
