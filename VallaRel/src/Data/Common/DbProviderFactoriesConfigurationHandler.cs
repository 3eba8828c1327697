/*
 * Gives the platform DbProviderFactoriesConfigurationHandler, a configuration-section handler, a
 * VallaRel wrapper that forwards each call to the single platform instance it stores. A wrapper is
 * made by one of two constructors or by implicit conversion from the platform type or a ClrObject,
 * and it converts back to either. The two Create overloads differ only in result form: a raw
 * object, or a ClrObject through AsClrObject. In both, section is cast to System.Xml.XmlNode.
 * Equals, GetHashCode and ToString all defer to the inner handler.
 */
namespace VallaRel.Data.Common
{
    using VallaRel.Common;
    using VallaRel.Configuration;
    using VallaRel.Xml;
    using System.Runtime.InteropServices;

    public class DbProviderFactoriesConfigurationHandler : IClrObject
    {
        /// <summary>
        /// Assigned only in the constructors; no member replaces it, so each wrapper stays bound to
        /// the handler it was built with.
        /// </summary>
        private System.Data.Common.DbProviderFactoriesConfigurationHandler _DbProviderFactoriesConfigurationHandler;

        public DbProviderFactoriesConfigurationHandler(System.Data.Common.DbProviderFactoriesConfigurationHandler dbProviderFactoriesConfigurationHandler)
        {
            _DbProviderFactoriesConfigurationHandler = dbProviderFactoriesConfigurationHandler;
        }

        public DbProviderFactoriesConfigurationHandler()
        {
            _DbProviderFactoriesConfigurationHandler = new System.Data.Common.DbProviderFactoriesConfigurationHandler();
        }

        public static implicit operator DbProviderFactoriesConfigurationHandler(System.Data.Common.DbProviderFactoriesConfigurationHandler dbProviderFactoriesConfigurationHandler)
        {
            // A null platform reference converts to null rather than to a wrapper around null.
            return dbProviderFactoriesConfigurationHandler == null ? null :  new DbProviderFactoriesConfigurationHandler(dbProviderFactoriesConfigurationHandler);
        }

        public static implicit operator System.Data.Common.DbProviderFactoriesConfigurationHandler (DbProviderFactoriesConfigurationHandler dbProviderFactoriesConfigurationHandler)
        {
            // Hands out the stored reference itself, so any change made through it is visible
            // through this wrapper too.
            return dbProviderFactoriesConfigurationHandler?._DbProviderFactoriesConfigurationHandler;
        }

        public static implicit operator DbProviderFactoriesConfigurationHandler(ClrObject rObject)
        {
            // Throws InvalidCastException if the unwrapped object is of some other type; a null
            // ClrObject returns null without unwrapping.
            return rObject == null ? null : new DbProviderFactoriesConfigurationHandler((System.Data.Common.DbProviderFactoriesConfigurationHandler)ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator ClrObject(DbProviderFactoriesConfigurationHandler dbProviderFactoriesConfigurationHandler)
        {
            return dbProviderFactoriesConfigurationHandler == null ? null : dbProviderFactoriesConfigurationHandler._DbProviderFactoriesConfigurationHandler.AsClrObject();
        }

        [DispId(0)]
        public object Create(object parent, object configContext, XmlNode section)
            => _DbProviderFactoriesConfigurationHandler.Create(ClrUtils.UnwrapObject(parent),
                                                               ClrUtils.UnwrapObject(configContext),
                                                               (System.Xml.XmlNode)section);
        [DispId(1)]
        public ClrObject Create(ClrObject parent, ClrObject configContext, XmlNode section)
            => _DbProviderFactoriesConfigurationHandler.Create(ClrUtils.UnwrapObject(parent),
                                                               ClrUtils.UnwrapObject(configContext),
                                                               (System.Xml.XmlNode)section).AsClrObject();

        [DispId(2)]
        public override string ToString()
            => _DbProviderFactoriesConfigurationHandler.ToString();

        [DispId(3)]
        public override bool Equals(object obj)
            => _DbProviderFactoriesConfigurationHandler.Equals(ClrUtils.UnwrapObject(obj));

        [DispId(4)]
        public bool Equals(ClrObject obj)
            => _DbProviderFactoriesConfigurationHandler.Equals(ClrUtils.UnwrapObject(obj));

        [DispId(5)]
        public override int GetHashCode()
            => _DbProviderFactoriesConfigurationHandler.GetHashCode();

        [DispId(6)]
        public IConfigurationSectionHandler AsIConfigurationSectionHandler()
            => ((System.Configuration.IConfigurationSectionHandler)_DbProviderFactoriesConfigurationHandler).Wrap<IConfigurationSectionHandler>();

        [DispId(7)]
        public new Type GetType()
            => _DbProviderFactoriesConfigurationHandler.GetType();

        [DispId(8)]
        public Type GetWrappedType()
            => base.GetType();

        [DispId(9)]
        public object Unwrap()
            => _DbProviderFactoriesConfigurationHandler;

        [DispId(10)]
        public VallaRel.IntPtr AsPointer()
            => ClrUtils.AsPointer(_DbProviderFactoriesConfigurationHandler);

        [DispId(11)]
        public ClrObject AsClrObject()
            => _DbProviderFactoriesConfigurationHandler.AsClrObject();
    } // DbProviderFactoriesConfigurationHandler class
} // VallaRel.Data.Common namespace
