using System;
using VallaRel.Common;
using System.Runtime.InteropServices;
using System.DirectoryServices.ActiveDirectory;


namespace VallaRel.DirectoryServices.ActiveDirectory
{
    [Guid("D81DF5B2-6B37-400B-94C5-4A5B2FC17B54")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [ComSourceInterfaces(typeof(IClrObject))]
    [ComDefaultInterface(typeof(IClrObject))]
    [ComVisible(true)]
#if SIMPLEREF
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
#endif
    public class GlobalCatalogHelper
    {
        [DispId(0)]
        public GlobalCatalog GetGlobalCatalog(DirectoryContext context)
        {
            return global::System.DirectoryServices.ActiveDirectory.GlobalCatalog.GetGlobalCatalog(context);
        }
        [DispId(1)]
        public GlobalCatalog FindOne(DirectoryContext context)
        {
            return global::System.DirectoryServices.ActiveDirectory.GlobalCatalog.FindOne(context);
        }
        [DispId(2)]
        public GlobalCatalog FindOne(DirectoryContext context, string siteName)
        {
            return global::System.DirectoryServices.ActiveDirectory.GlobalCatalog.FindOne(context, siteName);
        }
        [DispId(3)]
        public GlobalCatalog FindOne(DirectoryContext context, global::System.DirectoryServices.ActiveDirectory.LocatorOptions flag)
        {
            return global::System.DirectoryServices.ActiveDirectory.GlobalCatalog.FindOne(context, flag);
        }
        [DispId(4)]
        public GlobalCatalog FindOne(DirectoryContext context, string siteName, global::System.DirectoryServices.ActiveDirectory.LocatorOptions flag)
        {
            return global::System.DirectoryServices.ActiveDirectory.GlobalCatalog.FindOne(context, siteName, flag);
        }
        [DispId(5)]
        public GlobalCatalogCollection FindAll(DirectoryContext context)
        {
            return global::System.DirectoryServices.ActiveDirectory.GlobalCatalog.FindAll(context);
        }
        [DispId(6)]
        public GlobalCatalogCollection FindAll(DirectoryContext context, string siteName)
        {
            return global::System.DirectoryServices.ActiveDirectory.GlobalCatalog.FindAll(context, siteName);
        }

    }
}
